// Stand-in for the Analog Way LiveCore: dotnet run --project stubs/LiveCoreDevice -- PORT [STATE_FILE]
// Listens on 127.0.0.1:PORT and takes command lines on its standard input too (the device's front panel).
using System;
using System.IO;

namespace LiveCoreDevice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 0;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: LiveCoreDevice PORT [STATE_FILE]");
                Environment.Exit(2);
            }
            var device = new Device();
            device.Log += line => Console.WriteLine(line);
            device.Load(args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "livecore.txt"));
            device.Start(port);
            Console.WriteLine("LiveCore stand-in listening on 127.0.0.1:" + device.Port);
            string line;
            while ((line = Console.ReadLine()) != null) device.Receive(line, reply => { });
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
