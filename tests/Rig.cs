// Test helper: the LiveCore stand-in on a free loopback port and the seven modules as host/ wires them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Host;
using LiveCoreDevice;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public sealed class Rig : IDisposable
    {
        public readonly Device Device = new Device();
        public readonly SimplProgram Program = new SimplProgram();
        readonly List<string> changes = new List<string>();

        public Rig()
        {
            Device.Load(Path.Combine(AppContext.BaseDirectory, "livecore.txt"));
            Device.Start(0);
            Program.OutputChanged += (module, signal, index, value) =>
            {
                lock (changes) changes.Add(Host.Program.Format(module, signal, index, value));
            };
            Program.Start("127.0.0.1", Device.Port);
        }

        // Types a command as a user does at the host's prompt; a refusal fails the test.
        public void Type(string command) => Assert.Null(Program.Execute(command));

        public string Text(string module, string signal, int index = 0) => Program.Signal(module, signal, index).ToString();

        public ushort Value(string module, string signal, int index = 0) => Program.Signal(module, signal, index) switch
        {
            DigitalOutput d => d.Value,
            AnalogOutput a => a.Value,
            var other => throw new ArgumentException(signal + " is " + other)
        };

        // The output changes printed since the last Mark, as the host prints them.
        public int Mark() { lock (changes) { changes.Clear(); return 0; } }
        public bool Printed(string line) { lock (changes) return changes.Contains(line); }

        public static void Until(Func<bool> condition, string what, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) Assert.Fail("timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        public void UntilPrinted(string line, int seconds = 20) => Until(() => Printed(line), line, seconds);

        public void Dispose() => Device.Stop();
    }
}
