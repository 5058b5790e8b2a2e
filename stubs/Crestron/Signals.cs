// Stand-in for Crestron's SIMPL+ runtime: digital and analog signals, parameters, signal arrays and input events.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SignalEventArgs : EventArgs
    {
        public int ArrayIndex { get; }
        public SignalEventArgs(int arrayIndex) { ArrayIndex = arrayIndex; }
    }

    public class InputChangeHandlerWrapper
    {
        internal Func<object, object> Handler { get; }
        public InputChangeHandlerWrapper(Func<object, object> handler, bool unused) { Handler = handler; }
    }

    // The handlers of one input event. Raise runs each on its own thread, as SIMPL+ does;
    // a serial input's event is raised once for all that arrives while one is still waiting to run.
    public class InputSignal
    {
        readonly SplusObject owner;
        readonly bool coalesce;
        int pending;
        public int ArrayIndex { get; internal set; }
        public List<InputChangeHandlerWrapper> Handlers { get; } = new List<InputChangeHandlerWrapper>();

        public InputSignal(SplusObject owner, bool coalesce) { this.owner = owner; this.coalesce = coalesce; }

        public void Raise()
        {
            if (coalesce && Interlocked.Exchange(ref pending, 1) == 1) return;
            owner.RunEvent(() =>
            {
                Interlocked.Exchange(ref pending, 0);
                foreach (var wrapper in Handlers.ToArray()) wrapper.Handler(new SignalEventArgs(ArrayIndex));
            });
        }
    }

    public class DigitalInput
    {
        public InputSignal Signal { get; }
        public List<InputChangeHandlerWrapper> OnDigitalPush => Signal.Handlers;
        public ushort Value { get; private set; }

        public DigitalInput(uint index, SplusObject owner) : this(index, index, owner) { }
        public DigitalInput(uint index, uint arrayBase, SplusObject owner) { Signal = new InputSignal(owner, false); }

        // What the host calls when the input is driven: a push on a rising edge.
        public void Receive(bool high)
        {
            ushort old = Value;
            Value = (ushort)(high ? 1 : 0);
            if (old == 0 && high) Signal.Raise();
        }
    }

    public class AnalogInput
    {
        public InputSignal Signal { get; }
        public List<InputChangeHandlerWrapper> OnAnalogChange => Signal.Handlers;
        public ushort UshortValue { get; private set; }
        public uint UintValue => UshortValue;

        public AnalogInput(uint index, SplusObject owner) : this(index, index, owner) { }
        public AnalogInput(uint index, uint arrayBase, SplusObject owner) { Signal = new InputSignal(owner, false); }

        public void Receive(ushort value)
        {
            UshortValue = value;
            Signal.Raise();
        }
    }

    // An output tells whoever the host connected to it when its value changes.
    public abstract class ValueOutput
    {
        public event Action<ushort> Changed;
        protected ushort Current { get; private set; }

        protected void Set(ushort value)
        {
            if (value == Current) return;
            Current = value;
            Changed?.Invoke(value);
        }
    }

    public class DigitalOutput : ValueOutput
    {
        public DigitalOutput(uint index, SplusObject owner) { }
        public ushort Value { get => Current; set => Set((ushort)(value != 0 ? 1 : 0)); }
    }

    public class AnalogOutput : ValueOutput
    {
        public AnalogOutput(uint index, SplusObject owner) { }
        public ushort Value { get => Current; set => Set(value); }
    }

    public class UShortParameter
    {
        public ushort Value { get; set; }
        public UShortParameter(uint index, SplusObject owner) { }
    }

    // A 1-based array of signals. Element 0 of an output array is a spare signal: it reads low and reaches no one.
    public class InOutArray<T> where T : class
    {
        readonly T[] items;
        public int Count => items.Length - 1;

        public InOutArray(uint size, SplusObject owner)
        {
            items = new T[size + 1];
            object spare = typeof(T) == typeof(DigitalOutput) ? new DigitalOutput(0, owner)
                : typeof(T) == typeof(AnalogOutput) ? new AnalogOutput(0, owner)
                : typeof(T) == typeof(StringOutput) ? new StringOutput(0, owner) : null;
            items[0] = (T)spare;
        }

        public T this[int i]
        {
            get => items[i];
            set
            {
                items[i] = value;
                InputSignal signal = (value as DigitalInput)?.Signal ?? (value as AnalogInput)?.Signal ?? (value as StringInput)?.Signal;
                if (signal != null) signal.ArrayIndex = i;
            }
        }

        public T this[uint i] { get => this[(int)i]; set => this[(int)i] = value; }
    }
}
