/*
 * Checks what the host's command line refuses and how start-up ends when nothing is listening.
 * Execute returns null on success and a message on refusal.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    // The start (host/): what a typed command may and may not drive.
    public class HostTests
    {
        [Fact]
        public void TypedCommandsRefuseWhatIsNoTypableInput()
        {
            using var rig = new Rig();
            // Refused here: an output, the device feed input, an unknown module, an unknown
            // signal, index 25, a text output and a non-number. The asserts at the end show that
            // none of them changed a value.
            Assert.NotNull(rig.Program.Execute("general LICENCE_VALIDITY_FB"));
            Assert.NotNull(rig.Program.Execute("general FROM_LIVECORE[1] TPcon0,9"));
            Assert.NotNull(rig.Program.Execute("lights REFRESH_ALL"));
            Assert.NotNull(rig.Program.Execute("general NO_SUCH_SIGNAL"));
            Assert.NotNull(rig.Program.Execute("screen LAYER_INPUT_FOR_MAIN_SEL[25] 1"));
            Assert.NotNull(rig.Program.Execute("general MESSAGE_TXT[1] hello"));
            Assert.NotNull(rig.Program.Execute("screen SCREEN_TBAR_SET[1] half"));
            Assert.Equal("SHUTDOWN_PB takes 0, 1 or no value", rig.Program.Execute("general SHUTDOWN_PB 2"));
            Assert.Equal(0, ((Crestron.Logos.SplusObjects.DigitalInput)rig.Program.Signal("general", "LICENCE_VALIDITY_FB")).Value);
            Assert.Equal("", rig.Text("general", "FROM_LIVECORE", 1));
            Assert.Equal(0, rig.Value("general", "CONTROLERS_COUNT_FB"));
        }

        [Fact]
        public void StartWithNoLiveCoreListeningEndsWithAMessage()
        {
            // Port 0 lets the system pick a free port; stopping the listener leaves nothing there,
            // so the connection fails and Main returns 1.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Assert.Equal(1, Host.Program.Main(new[] { "127.0.0.1:" + port }));
        }
    }
}
