// Stand-in for the Analog Way LiveCore: a plain register store that speaks the protocol the modules use.
// It is not a video processor. A command is "[index,...,][value]CODE" ended by LF; every reply ends with CR LF.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LiveCoreDevice
{
    public class Device
    {
        // Writes to these codes start an action; the stand-in finishes it at once and echoes 0.
        static readonly HashSet<string> Actions = new HashSet<string> { "PMloa", "PMlot", "PMsav", "SPCtk", "CMloa", "MMloa" };

        readonly Dictionary<string, string> registers = new Dictionary<string, string>();
        readonly List<Action<string>> clients = new List<Action<string>>();
        readonly List<TcpClient> connections = new List<TcpClient>();
        TcpListener listener;

        public event Action<string> Log;
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Load(string stateFile)
        {
            foreach (string line in File.ReadAllLines(stateFile))
                if (line.Trim().Length > 0 && !line.StartsWith("#")) Handle(line.Trim(), _ => { });
        }

        // Listens on 127.0.0.1:port (0 picks a free port) and serves every client that connects.
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); } catch (SocketException) { return; } catch (ObjectDisposedException) { return; }
                    Action<string> send = Sender(client.GetStream());
                    lock (clients) { clients.Add(send); connections.Add(client); }
                    new Thread(() => Serve(client, send)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        // Stops listening and closes every client's connection.
        public void Stop()
        {
            listener.Stop();
            lock (clients) foreach (TcpClient client in connections) client.Close();
        }

        static Action<string> Sender(NetworkStream stream) => reply =>
        {
            byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
            lock (stream) try { stream.Write(bytes, 0, bytes.Length); } catch (IOException) { } catch (ObjectDisposedException) { }
        };

        void Serve(TcpClient client, Action<string> send)
        {
            try
            {
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                string line;
                while ((line = reader.ReadLine()) != null) Receive(line, send);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (clients) clients.Remove(send);
                client.Close();
            }
        }

        // A command line from a client, or from the device's own front panel (its standard input).
        // A line with no code, or with an index that is no number, is printed and ignored.
        public void Receive(string line, Action<string> asker)
        {
            Log?.Invoke("<- " + line);
            Handle(line.TrimEnd('\r'), reply => { Log?.Invoke("-> " + reply); asker(reply); });
        }

        void Handle(string line, Action<string> asker)
        {
            lock (registers)
            {
                if (line.EndsWith("?"))
                {
                    Answer("DEV", new string[0], line.Substring(0, line.Length - 1), asker);
                    return;
                }
                int end = line.Length;
                while (end > 0 && char.IsAsciiLetter(line[end - 1])) end--;
                string code = line.Substring(end);
                if (code.Length == 0) return;
                string[] fields = line.Substring(0, end).Split(',');
                string[] indexes = fields[..^1];
                if (!indexes.All(f => f.Length > 0 && f.All(char.IsAsciiDigit))) return;
                Answer(code, indexes, fields[^1], asker);
            }
        }

        // An empty value reads the register and answers the asker; a value writes it and echoes it to every client.
        void Answer(string code, string[] indexes, string value, Action<string> asker)
        {
            string key = code + string.Join(",", indexes);
            string prefix = key + (indexes.Length > 0 ? "," : "");
            if (value.Length == 0)
            {
                asker(prefix + (registers.TryGetValue(key, out string stored) ? stored : "0"));
                return;
            }
            registers[key] = value;
            Broadcast(prefix + value);
            if (Actions.Contains(code) && value != "0")
            {
                registers[key] = "0";
                Broadcast(prefix + "0");
            }
        }

        void Broadcast(string reply)
        {
            Action<string>[] all;
            lock (clients) all = clients.ToArray();
            if (all.Length > 0) Log?.Invoke("-> " + reply);
            foreach (var send in all) send(reply);
        }

        // What a register holds now, as a read would answer it.
        public string Read(string command)
        {
            string reply = null;
            Handle(command, r => reply = r);
            return reply;
        }
    }
}
