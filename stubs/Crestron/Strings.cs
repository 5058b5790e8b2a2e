// Stand-in for Crestron's SIMPL+ runtime: SIMPL+ strings (CrestronString) and the serial signals that are strings.
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingANSI, eEncodingUTF16 }

    // A SIMPL+ string: it keeps the maximum length given at construction and cuts longer values.
    public class CrestronString
    {
        protected readonly object Sync = new object();
        protected string Text = "";
        readonly int maxLength;

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) { this.maxLength = maxLength; }

        public virtual void UpdateValue(string value)
        {
            lock (Sync) Text = Cut(value ?? "");
        }

        protected string Cut(string value) => value.Length > maxLength ? value.Substring(0, maxLength) : value;

        internal string RemoveThrough(string delimiter, int start)
        {
            lock (Sync)
            {
                int at = start >= 1 && start <= Text.Length ? Text.IndexOf(delimiter, start - 1, StringComparison.Ordinal) : -1;
                return at < 0 ? "" : RemoveFirst(at + delimiter.Length);
            }
        }

        internal string RemoveFirst(int count)
        {
            lock (Sync)
            {
                count = Math.Clamp(count, 0, Text.Length);
                string taken = Text.Substring(0, count);
                Text = Text.Substring(count);
                return taken;
            }
        }

        public override string ToString() { lock (Sync) return Text; }
        public static implicit operator string(CrestronString s) => s?.ToString();
    }

    // A serial output: every value set on it is told to whoever the host connected to it.
    public class StringOutput : CrestronString
    {
        public event Action<string> Changed;
        public StringOutput(uint index, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, 65534, owner) { }

        public override void UpdateValue(string value)
        {
            base.UpdateValue(value);
            Changed?.Invoke(ToString());
        }
    }

    // A serial input: a new value replaces the old one and raises OnSerialChange.
    public class StringInput : CrestronString
    {
        public InputSignal Signal { get; }
        public List<InputChangeHandlerWrapper> OnSerialChange => Signal.Handlers;

        public StringInput(uint index, int maxLength, SplusObject owner) : this(index, index, maxLength, owner) { }
        public StringInput(uint index, uint arrayBase, int maxLength, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, maxLength, owner)
        {
            Signal = new InputSignal(owner, true);
        }

        // What the host calls when the input is driven.
        public virtual void Receive(string value)
        {
            UpdateValue(value);
            Signal.Raise();
        }
    }

    // A buffer input: what arrives is appended and Remove takes from the front. Past its capacity the oldest
    // characters are dropped, so that what stays always ends with the newest complete reply.
    public class BufferInput : StringInput
    {
        readonly int capacity;
        public BufferInput(uint index, uint arrayBase, int capacity, SplusObject owner) : base(index, arrayBase, capacity, owner) { this.capacity = capacity; }

        public override void Receive(string value)
        {
            lock (Sync)
            {
                Text += value;
                if (Text.Length > capacity) Text = Text.Substring(Text.Length - capacity);
            }
            Signal.Raise();
        }
    }
}
