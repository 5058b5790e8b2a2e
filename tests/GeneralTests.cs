/*
 * Runs the general module against a new LiveCore Device per test, and in a second class against
 * the shared refreshed fixture. Without the licence signal, which only a test raises, a refresh
 * reads the device but does not pulse the chain to the next module, and typed jobs are refused.
 * Other tests check raising the licence during or after a refresh, the registers that power
 * buttons write, replies split across chunks and changes of machine status.
 */
using Xunit;

namespace Tests
{
    // The general module on a LiveCore whose licence is not raised unless a test raises it.
    public class GeneralTests
    {
        [Fact]
        public void RefreshReadsTheLiveCoreButNeedsTheLicenceToGoOn()
        {
            using var rig = new Rig();
            // Without the licence, the refresh ends on this message instead of the plain one,
            // after the reads asserted below.
            rig.Refresh("general", "Module general initialized but licence is not valid");
            Assert.Equal("ASC4806-4K-PL", rig.Text("general", "DEVICE_TYPE__DOLLAR__"));
            Assert.Equal("3.01", rig.Text("general", "CMD_SET_VER__DOLLAR__"));
            Assert.Equal(2, rig.Value("general", "CONTROLERS_COUNT_FB"));
            // The output name may keep the reply's carriage return, so it is trimmed before
            // comparing.
            Assert.Equal("Program", rig.Text("general", "OUTPUT_NAME_FB", 1).TrimEnd('\r'));
            Assert.Equal("No label", rig.Text("general", "OUTPUT_NAME_FB", 3));
            Assert.Equal(1, rig.Value("general", "OUTPUT_HDCP_STATE_FB", 2));
            Assert.Equal(1, rig.Value("general", "SCREEN_INTO_LIST_FB", 1));
            Assert.Equal(1, rig.Value("general", "NB_SCREEN_AVAILABLE_FB"));
            // The chain to the next module is not pulsed while the licence is invalid.
            Assert.False(rig.Printed("general.NEXT_MODULE_REFRESH_OS = 1"));
            rig.Type("general AUTO_SCREEN_LIST_TOGGLE");
            rig.UntilMessage("general", "Module general not initialized");
            // Mark drops the first refusal message, so the wait below needs a second one; without
            // it, the wait would match at once.
            rig.Mark();
            rig.Type("general SCREEN_INTO_LIST_TOGGLE[1]");
            rig.UntilMessage("general", "Module general not initialized");
            // The refused toggle sent nothing: screen 1 is still in the list on the Device.
            Assert.Equal("SPscl0,1", rig.Register("0,SPscl"));
        }

        [Fact]
        public void LicenceRaisedDuringARefreshWaitsForItThenStartsTheChain()
        {
            using var rig = new Rig();
            rig.Type("general REFRESH_ALL");
            rig.UntilValue("general", "REFRESH_IN_PROGRESS_FB", 0, 1);
            rig.RaiseLicence();
            rig.UntilMessage("general", "Module general initialized");
            rig.UntilMessage("screen", "Module screen1  initializing");
            // The count is taken after the waits: raising the licence mid-refresh finished the
            // running refresh instead of starting a second one.
            Assert.Equal(1, rig.Count("general.MESSAGE_TXT[1] = \"Module general initializing\""));
        }

        [Fact]
        public void LicenceRaisedAgainOnAReadyModuleOnlyStartsTheChain()
        {
            using var rig = new Rig();
            rig.RaiseLicence();
            rig.UntilMessage("general", "Module general initialized", 30);
            rig.UntilValue("general", "REFRESH_IN_PROGRESS_FB", 0, 0);
            // The licence is an input the test drives directly. Dropping it and raising it again
            // on a ready module must only pulse the chain, with no new refresh.
            var licence = (Crestron.Logos.SplusObjects.DigitalInput)rig.Program.Signal("general", "LICENCE_VALIDITY_FB");
            licence.Receive(false);
            rig.Mark();
            licence.Receive(true);
            rig.UntilPrinted("general.NEXT_MODULE_REFRESH_OS = 1");
            Assert.False(rig.Printed("general.REFRESH_IN_PROGRESS_FB = 1"));
        }

        [Fact]
        public void DeviceTypeRequestShowsTheModelName()
        {
            using var rig = new Rig();
            rig.Type("general TYPE_RQ_PB");
            rig.UntilPrinted("general.DEVICE_TYPE__DOLLAR__ = \"ASC4806-4K-PL\"");
        }

        [Fact]
        public void CommandSetVersionRequest()
        {
            using var rig = new Rig();
            rig.Type("general CMD_SET_VER_RQ_PB");
            rig.UntilPrinted("general.CMD_SET_VER__DOLLAR__ = \"3.01\"");
        }

        [Fact]
        public void UpdaterAndBuildVersionsTellReleaseFromBeta()
        {
            using var rig = new Rig();
            rig.Type("general UPDATER_VER_RQ_PB");
            rig.UntilPrinted("general.UPDATER_VER__DOLLAR__ = \"Release 3.1.12\"");
            rig.UntilPrinted("general.BUILD_VER__DOLLAR__ = \"Beta 3.1.14\"");
        }

        [Fact]
        public void ControllersCountRequest()
        {
            using var rig = new Rig();
            // A whole reply is followed by a partial one: the count takes 3 now and 4 only once
            // the rest arrives, with a refused command in between.
            rig.Chunk("general", "TPcon0,3\r\nTPcon0,");
            rig.UntilValue("general", "CONTROLERS_COUNT_FB", 0, 3);
            rig.Type("general AUTO_SCREEN_LIST_TOGGLE");
            rig.UntilMessage("general", "Module general not initialized");
            rig.Chunk("general", "4\r\n");
            rig.UntilValue("general", "CONTROLERS_COUNT_FB", 0, 4);
            rig.Type("general CONTROLERS_COUNT_RQ_PB");
            // The request reads the Device register again, which holds 2, as in the refresh test.
            rig.UntilPrinted("general.CONTROLERS_COUNT_FB = 2");
        }

        [Fact]
        public void PowerButtonsSendShutdownSleepAndReboot()
        {
            using var rig = new Rig();
            rig.Type("general SHUTDOWN_PB");
            // The register is polled rather than read once, because the write goes out over TCP.
            // Shutdown and sleep share one register, with values 1 and 2.
            rig.UntilRegister("0,PCsht", "PCsht0,1");
            rig.Type("general SLEEP_PB");
            rig.UntilRegister("0,PCsht", "PCsht0,2");
            rig.Type("general REBOOT_PB");
            rig.UntilRegister("0,PCreb", "PCreb0,1");
        }

        [Fact]
        public void ListTakeIsSentAndFedBack()
        {
            using var rig = new Rig();
            rig.Type("general LIST_TAKE_PB");
            rig.UntilValue("general", "LIST_TAKE_FB", 1, 1);
        }

        [Fact]
        public void MachineStatusBackToReadyAfterALossRefreshesTheModuleAgain()
        {
            using var rig = new Rig();
            // These are fed to the Device as from its front panel. A repeated 255 and then 12 do
            // not pulse the machine-status refresh, but 255 after a different status does, and the
            // module starts refreshing again.
            rig.Device.Receive("255PCdgs", _ => { });
            rig.UntilValue("general", "LIVECORE_STATUS_FB", 0, 255);
            rig.Device.Receive("255PCdgs", _ => { });
            rig.Device.Receive("12PCdgs", _ => { });
            rig.UntilValue("general", "LIVECORE_STATUS_FB", 0, 12);
            Assert.False(rig.Printed("general.REFRESH_ALL_BY_MACHINE_STATUS_OS = 1"));
            rig.Device.Receive("255PCdgs", _ => { });
            rig.UntilPrinted("general.REFRESH_ALL_BY_MACHINE_STATUS_OS = 1");
            rig.UntilMessage("general", "Module general initializing");
        }
    }

    // The general jobs that need the module ready, that is refreshed with a valid licence.
    [Collection("refreshed")]
    public class GeneralReadyTests
    {
        readonly Refreshed rig;
        public GeneralReadyTests(Refreshed rig) { this.rig = rig; rig.Mark(); }

        [Fact]
        public void AutoScreenListToggles()
        {
            rig.Type("general AUTO_SCREEN_LIST_TOGGLE");
            rig.UntilValue("general", "AUTO_SCREEN_LIST_FB", 1, 1);
            rig.Type("general AUTO_SCREEN_LIST_TOGGLE");
            rig.UntilValue("general", "AUTO_SCREEN_LIST_FB", 1, 0);
        }

        [Fact]
        public void ScreenIntoListTogglesOnlyAnEnabledScreen()
        {
            // Screen 1 is in the list after the refresh, so the first toggle removes it and the
            // second puts it back. Screen 2 is refused.
            rig.Type("general SCREEN_INTO_LIST_TOGGLE[1]");
            rig.UntilValue("general", "SCREEN_INTO_LIST_FB", 1, 0);
            rig.Type("general SCREEN_INTO_LIST_TOGGLE[1]");
            rig.UntilValue("general", "SCREEN_INTO_LIST_FB", 1, 1);
            rig.Type("general SCREEN_INTO_LIST_TOGGLE[2]");
            rig.UntilMessage("general", "Screen not available or not enable");
            Assert.Equal("SPscl1,0", rig.Register("1,SPscl"));
        }
    }
}
