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
    public class Rig : IDisposable
    {
        public readonly Device Device = new Device();
        public readonly SimplProgram Program = new SimplProgram();
        readonly List<string> printed = new List<string>();

        public Rig()
        {
            Device.Load(Path.Combine(AppContext.BaseDirectory, "livecore.txt"));
            Device.Start(0);
            // Subscribed before the program starts, so nothing the start prints is missed.
            Program.OutputChanged += (module, signal, index, value) =>
            {
                // Outputs arrive on the program's threads while a test reads the list, hence the
                // lock.
                lock (printed) printed.Add(Host.Program.Format(module, signal, index, value));
            };
            Program.Start("127.0.0.1", Device.Port);
        }

        // Types a command as a user does at the host's prompt; a refusal fails the test.
        public void Type(string command) => Assert.Null(Program.Execute(command));

        // The licence module is not part of the project: only a test raises its signal.
        public void RaiseLicence() => ((DigitalInput)Program.Signal("general", "LICENCE_VALIDITY_FB")).Receive(true);

        // A piece of what the LiveCore sends, handed to a module as a TCP client hands it on: a reply may come in pieces.
        public void Chunk(string module, string text) => ((BufferInput)Program.Signal(module, "FROM_LIVECORE", 1)).Receive(text);

        // A register of the LiveCore stand-in, as a read answers it (e.g. "0,PCsht" -> "PCsht0,1").
        public string Register(string read) => Device.Read(read);

        public string Text(string module, string signal, int index = 0) => Program.Signal(module, signal, index).ToString();

        /// <summary>
        /// Only digital and analog outputs have a number. Anything else throws, naming the signal
        /// and its kind.
        /// </summary>
        public ushort Value(string module, string signal, int index = 0) => Program.Signal(module, signal, index) switch
        {
            DigitalOutput d => d.Value,
            AnalogOutput a => a.Value,
            var other => throw new ArgumentException(signal + " is " + other)
        };

        // Forgets what was printed so far, so that Printed speaks of what follows only.
        public void Mark() { lock (printed) printed.Clear(); }
        /// <summary>
        /// These reads take the same lock as the writer.
        /// </summary>
        public bool Printed(string line) { lock (printed) return printed.Contains(line); }
        public bool PrintedWith(string part) { lock (printed) return printed.Exists(l => l.Contains(part)); }
        public int Count(string line) { lock (printed) return printed.FindAll(l => l == line).Count; }

        /// <summary>
        /// Polls every 20 ms against the wall clock and fails the test once the seconds run out.
        /// </summary>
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
        public void UntilValue(string module, string signal, int index, ushort value) =>
            Until(() => Value(module, signal, index) == value, module + "." + signal + "[" + index + "] = " + value);
        public void UntilRegister(string read, string reply) => Until(() => Register(read) == reply, reply);
        // A module's own refresh, until it is ready (its REFRESH_IN_PROGRESS_FB back low after its message).
        public void Refresh(string module, string initialized)
        {
            // The message is awaited first. The flag is already 0 before the refresh starts, so
            // waiting on it alone could pass at once.
            Type(module + " REFRESH_ALL");
            UntilMessage(module, initialized, 30);
            UntilValue(module, "REFRESH_IN_PROGRESS_FB", 0, 0);
        }

        /// <summary>
        /// The text is matched exactly as Format prints it, quotes included, on index 1.
        /// </summary>
        public void UntilMessage(string module, string text, int seconds = 20) => UntilPrinted(module + ".MESSAGE_TXT[1] = \"" + text + "\"", seconds);

        public void Dispose() => Device.Stop();
    }

    // One LiveCore whose modules are all refreshed, the way the program chains them once the licence is valid.
    public class Refreshed : Rig
    {
        /// <summary>
        /// The still module ends the chain, so its message and its flag back at 0 stand for every
        /// module. The whole chain gets 120 seconds.
        /// </summary>
        public Refreshed()
        {
            RaiseLicence();
            UntilMessage("still", "Module Stills Library initialized", 120);
            UntilValue("still", "REFRESH_IN_PROGRESS_FB", 0, 0);
        }
    }

    /// <summary>
    /// xUnit builds one Refreshed for all classes in this collection and disposes it after the last
    /// of them.
    /// </summary>
    [CollectionDefinition("refreshed")]
    public class RefreshedCollection : ICollectionFixture<Refreshed> { }
}
