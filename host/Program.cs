// The start: dotnet run --project host -- HOST:PORT
// Creates and wires the seven modules, connects to the LiveCore at HOST:PORT and takes typed commands,
// one a line: MODULE SIGNAL[INDEX] [VALUE]. Every output change is printed as module.SIGNAL[i] = value.
using System;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string[] address = args.Length == 1 ? args[0].Split(':') : new string[0];
            if (address.Length != 2 || !int.TryParse(address[1], out int port))
            {
                Console.Error.WriteLine("usage: Host HOST:PORT");
                return 2;
            }
            var program = new SimplProgram();
            // Output changes come from the listener thread as well as this one, so every print
            // takes this lock to keep lines whole.
            var output = new object();
            program.OutputChanged += (module, signal, index, value) =>
            {
                lock (output) Console.WriteLine(Format(module, signal, index, value));
            };
            try { program.Start(address[0], port); }
            catch (System.Net.Sockets.SocketException e)
            {
                Console.Error.WriteLine("cannot connect to the LiveCore at " + args[0] + ": " + e.Message);
                return 1;
            }
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                string refusal = program.Execute(line.Trim());
                if (refusal != null) lock (output) Console.WriteLine(refusal);
            }
            return 0;
        }

        public static string Format(string module, string signal, int index, object value)
        {
            // Strings are quoted and escaped so one change stays on one line: a"b prints as
            // "a\"b". Other values print through ToString.
            string text = value is string s
                ? "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\""
                : value.ToString();
            // Index 0 marks a signal that is not an array, so it gets no brackets:
            // screen.LAYER_WIDTH_FOR_PREVIEW_FB[2] = 640.
            return module + "." + signal + (index > 0 ? "[" + index + "]" : "") + " = " + text;
        }
    }
}
