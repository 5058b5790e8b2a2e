// Stand-in for Crestron's SIMPL+ runtime: the SIMPL+ system functions the modules call.
// Strings are 1-based; time is in hundredths of a second.
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) => value != 0;
        public static bool TestForTrue(bool value) => value;
        // Its result only ever goes to TestForTrue or, in the preset and still modules, straight into && and ||: so it stays a bool.
        public static bool BoolToInt(bool value) => value;
        public static int Not(int value) => value == 0 ? 1 : 0;
        public static int Add(int a, int b) => a + b;
        public static int Sub(int a, int b) => a - b;
        public static ushort LowWord(uint value) => (ushort)(value & 0xFFFF);
        public static ushort HighWord(uint value) => (ushort)(value >> 16);

        public static string ItoA(int value) => value.ToString();
        public static string Chr(int code) => ((char)(code & 0xFF)).ToString();
        public static int Length(string s) => s?.Length ?? 0;

        // The first run of digits, 0 if none: a 16-bit INTEGER for Atoi, a 32-bit LONG_INTEGER for Atol.
        public static int Atoi(string s) => (ushort)Digits(s);
        public static uint Atol(string s) => (uint)Digits(s);

        static ulong Digits(string s)
        {
            int i = 0;
            while (i < s.Length && !char.IsAsciiDigit(s[i])) i++;
            ulong value = 0;
            for (; i < s.Length && char.IsAsciiDigit(s[i]); i++) value = unchecked(value * 10 + (ulong)(s[i] - '0'));
            return value;
        }

        public static int Find(string what, string s) => Find(what, s, 1);
        public static int Find(string what, string s, int start)
        {
            if (start < 1 || start > s.Length) return 0;
            return s.IndexOf(what, start - 1, StringComparison.Ordinal) + 1;
        }

        public static string Left(string s, int count) => s.Substring(0, Math.Clamp(count, 0, s.Length));

        public static string Mid(string s, int start, int count)
        {
            if (start < 1 || start > s.Length) return "";
            return s.Substring(start - 1, Math.Min(count, s.Length - start + 1));
        }

        // Cuts the text up to and including delimiter (searched from start) out of source and returns it; "" when absent.
        public static string Remove(string delimiter, CrestronString source) => Remove(delimiter, source, 1);
        public static string Remove(string delimiter, CrestronString source, int start) => source.RemoveThrough(delimiter, start);

        // Cuts the first count characters out of source and returns them.
        public static string Remove(int count, CrestronString source) => source.RemoveFirst(count);

        public static int GetLastModifiedArrayIndex(SignalEventArgs args) => args.ArrayIndex;

        public static void Delay(int time) => SplusObject.Yield(() => Thread.Sleep(Math.Max(time, 0) * 10));

        public static void Pulse(int time, DigitalOutput output)
        {
            output.Value = 1;
            new Timer(timer => { output.Value = 0; ((Timer)timer).Dispose(); }).Change(time * 10, Timeout.Infinite);
        }
    }
}
