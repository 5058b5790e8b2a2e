/*
 * Drives the confidence and monitoring modules against the LiveCore Device and checks their
 * outputs. The first class builds a new Rig per test, so each test starts with modules that are
 * not yet refreshed. It checks what each module's own refresh reads, and that commands are refused
 * until that refresh ends. The second class shares one Refreshed fixture through the "refreshed"
 * collection, so state that one test sets stays for the next.
 */
using Xunit;

namespace Tests
{
    // The confidence and monitoring modules, before and through their own refresh.
    public class ConfidenceMonitoringTests
    {
        [Fact]
        public void ConfidenceRefreshReadsScreenPresetsLayoutAndWidgets()
        {
            using var rig = new Rig();
            // Refresh returns only once the message is printed and REFRESH_IN_PROGRESS_FB is back
            // low, so the values asserted below are already set.
            rig.Refresh("confidence", "Module Confidence initialized");
            Assert.Equal(1, rig.Value("confidence", "SCREEN_IS_CONFIDENCE_FB"));
            Assert.Equal(1, rig.Value("confidence", "CONFIDENCE_DISPLAY_IS_VALID_FB"));
            Assert.Equal(4, rig.Value("confidence", "CONFIDENCE_RESSOURCES_AVAILABLE_FB"));
            Assert.Equal(2, rig.Value("confidence", "CONFIDENCE_RESSOURCES_USED_FB"));
            Assert.Equal(1, rig.Value("confidence", "CONFIDENCE_LAYOUT_TYPE_FB"));
            // In the Device's state, confidence preset 2 is available and preset 3 is not, and
            // ConfidencePresetLoadsWhileTheDeviceSaysSo relies on this when it asks for preset 3.
            Assert.Equal(1, rig.Value("confidence", "CONFIDENCE_PRESET_AVAILABLE_FB", 2));
            Assert.Equal(0, rig.Value("confidence", "CONFIDENCE_PRESET_AVAILABLE_FB", 3));
            Assert.Equal(4, rig.Value("confidence", "WIDGET_SOURCE_FB", 2));
            rig.UntilPrinted("confidence.NEXT_MODULE_REFRESH_OS = 1");
        }

        [Fact]
        public void MonitoringRefreshConvertsWidgetsToPixels()
        {
            using var rig = new Rig();
            rig.Refresh("monitoring", "Module monitoring initialized");
            Assert.Equal(1920, rig.Value("monitoring", "FULL_SCREN_WIDTH_FB", 1));
            Assert.Equal(1, rig.Value("monitoring", "MOSAIC_SCREEN_FB"));
            Assert.Equal(3, rig.Value("monitoring", "FULL_SCREEN_SOURCE_FB"));
            Assert.Equal(1, rig.Value("monitoring", "MONITORING_PRESET_AVAILABLE_FB", 2));
            Assert.Equal(0, rig.Value("monitoring", "MONITORING_PRESET_AVAILABLE_FB", 3));
            Assert.Equal(4, rig.Value("monitoring", "MONITORING_PRESET_MAX_WIDGET_FB", 1));
            Assert.Equal(7, rig.Value("monitoring", "WIDGET_SOURCE_FB", 2));
            Assert.Equal(1, rig.Value("monitoring", "WIDGET_SHOW_HIDE_FB", 2));
            // The pixel sizes are waited for rather than asserted, since they may settle after the
            // refresh message. Widget 2 reads 960 by 540 at position 960 on a screen 1920 wide.
            rig.UntilValue("monitoring", "WIDGET_WIDTH_FB", 2, 960);
            rig.UntilValue("monitoring", "WIDGET_HEIGHT_FB", 2, 540);
            rig.UntilValue("monitoring", "WIDGET_H_POS_FB", 2, 960);
            // These two lines are fed to the Device as from its front panel. The first uses
            // leading field 1, while this module reads its registers under 0. The second shows
            // widget 3 (device index 2). The last assert checks that widget 2's width is still
            // 960.
            rig.Device.Receive("1,1,0MLcen", _ => { });
            rig.Device.Receive("0,2,1MLcen", _ => { });
            rig.UntilValue("monitoring", "WIDGET_SHOW_HIDE_FB", 3, 1);
            Assert.Equal(960, rig.Value("monitoring", "WIDGET_WIDTH_FB", 2));
        }

        [Fact]
        public void BothModulesWaitForTheirRefresh()
        {
            using var rig = new Rig();
            // Each chunk holds one whole reply and the start of a second. The whole reply is
            // applied at once, while the partial one waits for its rest, which is sent only after
            // the refused commands below.
            rig.Chunk("confidence", "SCico0,1\r\nSCico0,");
            rig.Chunk("monitoring", "MLfes0,4\r\nMLfes0,");
            rig.UntilValue("confidence", "SCREEN_IS_CONFIDENCE_FB", 0, 1);
            // The full-screen source feedback reads one above the device value: 4 becomes 5 here,
            // and 8 becomes 9 below.
            rig.UntilValue("monitoring", "FULL_SCREEN_SOURCE_FB", 0, 5);
            rig.Type("confidence CONFIDENCE_PRESET_SET 1");
            rig.UntilMessage("confidence", "Module Confidence not initialized");
            rig.Type("monitoring MONITORING_PRESET_SET 1");
            rig.UntilMessage("monitoring", "Module monitoring not initialized");
            rig.Chunk("confidence", "0\r\n");
            rig.Chunk("monitoring", "8\r\n");
            rig.UntilValue("confidence", "SCREEN_IS_CONFIDENCE_FB", 0, 0);
            rig.UntilValue("monitoring", "FULL_SCREEN_SOURCE_FB", 0, 9);
            // Register "0,0,CMloa" still holds 0, so the refused preset request changed nothing on
            // the Device.
            Assert.Equal("CMloa0,0,0", rig.Register("0,0,CMloa"));
        }
    }

    [Collection("refreshed")]
    public class ConfidenceMonitoringReadyTests
    {
        readonly Refreshed rig;
        public ConfidenceMonitoringReadyTests(Refreshed rig) { this.rig = rig; rig.Mark(); }

        [Fact]
        public void ConfidencePresetLoadsWhileTheDeviceSaysSo()
        {
            rig.Type("confidence CONFIDENCE_PRESET_SET 2");
            rig.UntilPrinted("confidence.CONFIDENCE_PRESET_LOADING_FB = 1");
            rig.UntilPrinted("confidence.CONFIDENCE_PRESET_LOADING_FB = 0");
            Assert.Equal(2, rig.Value("confidence", "CONFIDENCE_PRESET_FB"));
            rig.Type("confidence CONFIDENCE_PRESET_SET 3");
            rig.UntilMessage("confidence", "Asked preset not available");
        }

        [Fact]
        public void ConfidenceLayoutType()
        {
            rig.Type("confidence CONFIDENCE_LAYOUT_TYPE_SET 2");
            rig.UntilValue("confidence", "CONFIDENCE_LAYOUT_TYPE_FB", 0, 2);
        }

        [Fact]
        public void ConfidenceWidgetSourceUpTo56()
        {
            rig.Type("confidence WIDGET_SOURCE_SET[2] 9");
            rig.UntilValue("confidence", "WIDGET_SOURCE_FB", 2, 9);
            rig.Type("confidence WIDGET_SOURCE_SET[1] 57");
            rig.UntilMessage("confidence", "Asked source not available");
        }

        [Fact]
        public void MonitoringFullScreen()
        {
            rig.Type("monitoring FULL_SCREEN_PB");
            rig.UntilValue("monitoring", "FULL_SCREEN_FB", 0, 1);
            Assert.Equal(0, rig.Value("monitoring", "MOSAIC_SCREEN_FB"));
        }

        [Fact]
        public void MonitoringMosaicReadsTheWidgetsAgain()
        {
            // Full screen is set first because MonitoringFullScreen may leave the shared fixture
            // in either mode. Mark then drops those lines, so the TO_LIVECORE check below matches
            // only what the switch to mosaic sent.
            rig.Type("monitoring FULL_SCREEN_PB");
            rig.UntilValue("monitoring", "FULL_SCREEN_FB", 0, 1);
            rig.Mark();
            rig.Type("monitoring MOSAIC_SCREEN_PB");
            rig.UntilValue("monitoring", "MOSAIC_SCREEN_FB", 0, 1);
            Assert.Equal(0, rig.Value("monitoring", "FULL_SCREEN_FB"));
            rig.UntilPrinted("monitoring.TO_LIVECORE[1] = \"0,11,MLcen\\n\"");
        }

        [Fact]
        public void MonitoringWidgetShowsAndHides()
        {
            // Each toggle flips widget 3, and the second leaves it hidden. This matches register
            // "0,2,MLcen" at 0, whose device index is one below the widget number.
            rig.Type("monitoring WIDGET_SHOW_HIDE_TOGGLE[3]");
            rig.UntilValue("monitoring", "WIDGET_SHOW_HIDE_FB", 3, 1);
            rig.Type("monitoring WIDGET_SHOW_HIDE_TOGGLE[3]");
            rig.UntilValue("monitoring", "WIDGET_SHOW_HIDE_FB", 3, 0);
            Assert.Equal("MLcen0,2,0", rig.Register("0,2,MLcen"));
        }

        [Fact]
        public void MonitoringPresetLoadsWhileTheDeviceSaysSo()
        {
            rig.Type("monitoring MONITORING_PRESET_SET 2");
            rig.UntilPrinted("monitoring.MONITORING_PRESET_LOADING_FB = 1");
            rig.UntilPrinted("monitoring.MONITORING_PRESET_LOADING_FB = 0");
            Assert.Equal(2, rig.Value("monitoring", "MONITORING_PRESET_FB"));
            rig.UntilPrinted("monitoring.TO_LIVECORE[1] = \"0,11,MLcen\\n\"");
            rig.Type("monitoring MONITORING_PRESET_SET 3");
            rig.UntilMessage("monitoring", "Asked preset not available");
        }

        [Fact]
        public void MonitoringFullScreenSourceFrom1To56()
        {
            rig.Type("monitoring FULL_SCREEN_SOURCE_SET 10");
            rig.UntilValue("monitoring", "FULL_SCREEN_SOURCE_FB", 0, 10);
            // The module sends the source one below its feedback: 10 is typed and the register
            // holds 9.
            Assert.Equal("MLfes0,9", rig.Register("0,MLfes"));
            rig.Type("monitoring FULL_SCREEN_SOURCE_SET 57");
            rig.UntilMessage("monitoring", "Asked source not available");
        }

        [Fact]
        public void MonitoringWidgetSourceFrom1To56()
        {
            rig.Type("monitoring WIDGET_SOURCE_SET[1] 12");
            rig.UntilValue("monitoring", "WIDGET_SOURCE_FB", 1, 12);
            rig.Type("monitoring WIDGET_SOURCE_SET[1] 0");
            rig.UntilMessage("monitoring", "Asked source not available");
        }

        [Fact]
        public void MonitoringWidgetSizeAndPositionGoToDeviceUnitsAndBack()
        {
            rig.Type("monitoring WIDGET_WIDTH_SET[2] 100");
            rig.UntilValue("monitoring", "WIDGET_WIDTH_FB", 2, 100);
            // The register holds device units, not pixels: width 100 is stored as 3413 and
            // position 200 below as 36180, yet both feedbacks return the pixels typed.
            Assert.Equal("MLcsh0,1,3413", rig.Register("0,1,MLcsh"));
            rig.Type("monitoring WIDGET_H_POS_SET[2] 200");
            rig.UntilValue("monitoring", "WIDGET_H_POS_FB", 2, 200);
            Assert.Equal("MLcph0,1,36180", rig.Register("0,1,MLcph"));
        }
    }
}
