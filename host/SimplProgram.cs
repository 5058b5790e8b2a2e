// The SIMPL program's part: it creates the seven modules, sets their parameters, wires their signals
// to each other and to the LiveCore's TCP connection, starts them, and drives their inputs.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Host
{
    /// <summary>
    /// Holds the modules by name and connects them with event handlers. An output change is either
    /// forwarded to another module's input or the socket, or raised as OutputChanged. The expected
    /// order is constructor, then Start, then any number of Execute calls.
    /// </summary>
    public class SimplProgram
    {
        /// <summary>
        /// Keyed by the names that typed commands use; Signal, Wire, ReportOutputs, Listen and
        /// Execute all look modules up through it.
        /// </summary>
        public readonly Dictionary<string, SplusObject> Modules = new Dictionary<string, SplusObject>();

        // Every output change: module, signal, index in its array (0 when it is no array), value.
        public event Action<string, string, int, object> OutputChanged;

        /// <summary>
        /// Set by Start; Send locks on it so that writes arriving from several module threads do
        /// not interleave.
        /// </summary>
        NetworkStream connection;

        public SimplProgram()
        {
            var encoding = CrestronStringEncoding.eEncodingASCII;
            Modules["general"] = new UserModule_LIVECORE_GENERAL_PL_V3_01.UserModuleClass_LIVECORE_GENERAL_PL_V3_01("general", "1", encoding);
            Modules["screen"] = new UserModule_LIVECORE_SCREEN_PL_V3_01.UserModuleClass_LIVECORE_SCREEN_PL_V3_01("screen", "2", encoding);
            Modules["preset"] = new UserModule_LIVECORE_SCREEN_PRESET_PL_V3_01.UserModuleClass_LIVECORE_SCREEN_PRESET_PL_V3_01("preset", "3", encoding);
            Modules["confidence"] = new UserModule_LIVECORE_CONFIDENCE_V3_01.UserModuleClass_LIVECORE_CONFIDENCE_V3_01("confidence", "4", encoding);
            Modules["monitoring"] = new UserModule_LIVECORE_MONITORING_PL_V3_01.UserModuleClass_LIVECORE_MONITORING_PL_V3_01("monitoring", "5", encoding);
            Modules["still"] = new UserModule_LIVECORE_STILL_LIBRARY_V3_01.UserModuleClass_LIVECORE_STILL_LIBRARY_V3_01("still", "6", encoding);
            Modules["dim"] = new UserModule_SERIALTODIMPOS.UserModuleClass_SERIALTODIMPOS("dim", "7", encoding);

            // Parameter values are written after this first initialize pass and before the second
            // one at the end of this block.
            foreach (SplusObject module in Modules.Values) module.LogosSplusInitialize();
            // If the field is missing, Signal returns null, the cast yields null and setting Value
            // throws NullReferenceException.
            foreach (string name in new[] { "screen", "preset", "confidence" }) ((UShortParameter)Signal(name, "NUM_SCREEN")).Value = 0;
            ((UShortParameter)Signal("monitoring", "NUM_MACHINE")).Value = 0;
            ((UShortParameter)Signal("monitoring", "MONITOR_WIDTH")).Value = 1920;
            ((UShortParameter)Signal("monitoring", "MONITOR_HEIGHT")).Value = 1080;
            foreach (SplusObject module in Modules.Values) module.LogosSimplSharpInitialize();

            // Runs before the TO_LIVECORE hook, so a TO_LIVECORE change is raised as OutputChanged
            // before Send writes it, since handlers run in subscription order.
            foreach (string name in Modules.Keys) ReportOutputs(name);
            // Index 1 is only found when TO_LIVECORE is an InOutArray; a plain field asked with
            // index 1 gives null and stays unconnected.
            foreach (string name in Modules.Keys)
                if (Signal(name, "TO_LIVECORE", 1) is StringOutput toLiveCore) toLiveCore.Changed += Send;

            string[] chain = { "general", "screen", "preset", "confidence", "monitoring", "still" };
            // Five links: general to screen, screen to preset, and so on to still; still has no
            // successor.
            for (int i = 0; i + 1 < chain.Length; i++) Wire(chain[i], "NEXT_MODULE_REFRESH_OS", 0, chain[i + 1], "REFRESH_ALL", 0);
            Wire("general", "REFRESH_ALL_BY_MACHINE_STATUS_OS", 0, "general", "REFRESH_ALL", 0);
            // Layers 1 to 4 are wired both ways: dim sets the screen's preview geometry, and the
            // screen's feedback goes back into dim. An output only fires when its value really
            // changes.
            for (int i = 1; i <= 4; i++)
            {
                Wire("dim", "WIDTH", i, "screen", "LAYER_WIDTH_FOR_PREVIEW_SET", i);
                Wire("dim", "HEIGHT", i, "screen", "LAYER_HEIGHT_FOR_PREVIEW_SET", i);
                Wire("dim", "LEFTPOS", i, "screen", "LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET", i);
                Wire("dim", "TOPPOS", i, "screen", "LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET", i);
                Wire("screen", "LAYER_WIDTH_FOR_PREVIEW_FB", i, "dim", "LAYERWIDTH", i);
                Wire("screen", "LAYER_HEIGHT_FOR_PREVIEW_FB", i, "dim", "LAYERHEIGHT", i);
                Wire("screen", "LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB", i, "dim", "LAYERLEFT", i);
                Wire("screen", "LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB", i, "dim", "LAYERTOP", i);
            }
        }

        // Connects to the LiveCore at host:port, then starts every module.
        public void Start(string host, int port)
        {
            // Connects at once; a SocketException here reaches Main before any module is started.
            var client = new TcpClient(host, port);
            connection = client.GetStream();
            new Thread(Listen) { IsBackground = true }.Start();
            // Each FunctionMain runs on its own thread. InitializationComplete is released only
            // after every module has been started.
            foreach (SplusObject module in Modules.Values) module.StartFunctionMain();
            foreach (SplusObject module in Modules.Values) module.InitializationComplete();
        }

        // What is sent once the connection is closed is dropped, as a SIMPL TCP client does.
        void Send(string commands)
        {
            // Encoding.ASCII turns any non-ASCII character into '?'.
            byte[] bytes = Encoding.ASCII.GetBytes(commands);
            // An IOException is swallowed, so data sent after the connection closes is dropped.
            lock (connection) try { connection.Write(bytes, 0, bytes.Length); } catch (System.IO.IOException) { }
        }

        // Everything the LiveCore sends goes, in whole lines, to every FROM_LIVECORE.
        void Listen()
        {
            var buffer = new byte[4096];
            string pending = "";
            int read;
            try
            {
                while ((read = connection.Read(buffer, 0, buffer.Length)) > 0)
                {
                    pending += Encoding.ASCII.GetString(buffer, 0, read);
                    // Only complete lines are handed on. For example, pending "A1\r\nB" gives
                    // lines "A1\r\n" and keeps "B" for the next read.
                    int end = pending.LastIndexOf("\r\n", StringComparison.Ordinal);
                    if (end < 0) continue;
                    string lines = pending.Substring(0, end + 2);
                    pending = pending.Substring(end + 2);
                    // Every module gets the same lines; a module whose FROM_LIVECORE is not an
                    // array is skipped by the index 1 lookup.
                    foreach (string name in Modules.Keys)
                        if (Signal(name, "FROM_LIVECORE", 1) is BufferInput fromLiveCore) fromLiveCore.Receive(lines);
                }
            }
            catch (System.IO.IOException) { }
            catch (ObjectDisposedException) { }
            // Reached when Read returns 0 because the peer closed, or on an I/O or dispose
            // exception.
            Console.Error.WriteLine("connection to the LiveCore closed");
        }

        // A module's signal or parameter by its name, and by its 1-based index when it is an array; null when there is none.
        public object Signal(string module, string name, int index = 0)
        {
            if (!Modules.TryGetValue(module, out SplusObject owner)) return null;
            // Non-public fields are included.
            object value = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(owner);
            // A plain field is only returned for index 0, so Signal("dim","WIDTH") on an array
            // gives null.
            if (value == null || !IsArray(value)) return index == 0 ? value : null;
            dynamic array = value;
            // dynamic reaches Count and the indexer without knowing the element type. Element 0 of
            // an array is never returned; Signal("dim","WIDTH",5) is null when the array has 4
            // elements.
            return index >= 1 && index <= array.Count ? array[index] : null;
        }

        /// <summary>
        /// Only an exact InOutArray&lt;T&gt; counts as an array.
        /// </summary>
        static bool IsArray(object value) => value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(InOutArray<>);

        void Wire(string fromModule, string output, int fromIndex, string toModule, string input, int toIndex)
        {
            // The target is looked up once, when wiring, and captured by the handler.
            object target = Signal(toModule, input, toIndex);
            switch (Signal(fromModule, output, fromIndex))
            {
                // A nonzero level drives the input high; DigitalInput raises its push only on a 0
                // to 1 edge. Serial outputs match no case and stay unwired.
                case DigitalOutput digital: digital.Changed += v => ((DigitalInput)target).Receive(v != 0); break;
                case AnalogOutput analog: analog.Changed += v => ((AnalogInput)target).Receive(v); break;
            }
        }

        void ReportOutputs(string module)
        {
            SplusObject owner = Modules[module];
            foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(owner);
                if (value == null) continue;
                int count = IsArray(value) ? ((dynamic)value).Count : 0;
                // An array of 4 visits indexes 1 to 4; a plain field (count 0) visits index 0
                // once. The spare element 0 of an array is skipped.
                for (int i = count == 0 ? 0 : 1; i <= count; i++)
                {
                    // The for variable is shared by all iterations, so each handler needs its own
                    // copy of the index.
                    int index = i;
                    switch (Signal(module, field.Name, index))
                    {
                        // ValueOutput covers both digital and analog outputs, so the value arrives
                        // as a ushort; serial values arrive as a string.
                        case ValueOutput output: output.Changed += v => OutputChanged?.Invoke(module, field.Name, index, v); break;
                        case StringOutput serial: serial.Changed += v => OutputChanged?.Invoke(module, field.Name, index, v); break;
                    }
                }
            }
        }

        // A typed command "MODULE SIGNAL[INDEX] [VALUE]"; returns null when done, else the refusal.
        public string Execute(string line)
        {
            // At most three parts, so a serial value keeps its spaces: "screen NAME[2] a b" gives
            // the value "a b".
            string[] words = line.Split(' ', 3);
            if (!Modules.ContainsKey(words[0])) return "unknown module: " + words[0];
            if (words.Length < 2) return "usage: MODULE SIGNAL[INDEX] [VALUE]";
            string name = words[1];
            int index = 0;
            int bracket = name.IndexOf('[');
            // "WIDTH[3]" gives bracket 5 and the substring "3". On a failed parse the name keeps
            // its brackets, and the lookup then reports an unknown signal.
            if (bracket > 0 && name.EndsWith("]") && int.TryParse(name.Substring(bracket + 1, name.Length - bracket - 2), out index))
                name = name.Substring(0, bracket);
            string value = words.Length > 2 ? words[2] : null;
            // These two are refused before any lookup.
            if (name == "FROM_LIVECORE" || name == "LICENCE_VALIDITY_FB") return name + " is driven by the program itself, not typed";
            switch (Signal(words[0], name, index))
            {
                // No value sends a pulse: high, then low again, so the next pulse pushes again.
                case DigitalInput digital when value == null:
                    digital.Receive(true);
                    digital.Receive(false);
                    return null;
                // "1" holds the input high; a second "1" does not push again, because no edge
                // occurs.
                case DigitalInput digital when value == "0" || value == "1":
                    digital.Receive(value == "1");
                    return null;
                case DigitalInput:
                    return name + " takes 0, 1 or no value";
                // A missing value fails TryParse and is refused.
                case AnalogInput analog when ushort.TryParse(value, out ushort number):
                    analog.Receive(number);
                    return null;
                case AnalogInput:
                    return name + " takes a number from 0 to 65535";
                case StringInput serial:
                    serial.Receive(value ?? "");
                    return null;
                // Also reached for an array without a valid index, or for a plain field given an
                // index.
                case null:
                    return "unknown signal: " + words[0] + " " + words[1];
                // Outputs and parameters end up here.
                default:
                    return words[1] + " is not an input of " + words[0];
            }
        }
    }
}
