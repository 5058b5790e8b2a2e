/*
 * These xUnit tests drive the screen module through a test rig that types console commands, feeds
 * device replies and waits on printed feedback, checking screen 0's values and the device
 * registers they leave behind. The first class starts a new rig per test and checks the refresh
 * itself and that jobs wait for it. The second class shares one already refreshed rig across its
 * tests, so values one test writes can still be there in the next.
 */
using Xunit;

namespace Tests
{
    // The screen module on screen 0, before and through its own refresh.
    public class ScreenTests
    {
        [Fact]
        public void RefreshReadsTheScreenItsLayersAndItsTakeState()
        {
            // A fresh rig per test, disposed at the end, so these three tests share no device or
            // module state.
            using var rig = new Rig();
            rig.Refresh("screen", "Module screen1 initialized");
            Assert.Equal(4, rig.Value("screen", "NB_LAYER_VALID_FB"));
            Assert.Equal(1920, rig.Value("screen", "SCREEN_WIDTH_FB"));
            Assert.Equal(1080, rig.Value("screen", "SCREEN_HEIGHT_FB"));
            // Per-screen feedback is indexed from 1 here, while the layer count above is read
            // without an index.
            Assert.Equal(1, rig.Value("screen", "SCREEN_IS_PL_FB", 1));
            Assert.Equal(1, rig.Value("screen", "SCREEN_Z_MIXING_STATUS_FB", 1));
            Assert.Equal(1, rig.Value("screen", "SCREEN_AVAILABLE_FB"));
            // The name is compared with any trailing carriage return trimmed off.
            Assert.Equal("Stage", rig.Text("screen", "SCREEN_NAME_FB", 1).TrimEnd('\r'));
            // With four valid layers, layer 2 reports input 2 on main and 3 on preview.
            Assert.Equal(2, rig.Value("screen", "LAYER_INPUT_FOR_MAIN_FB", 2));
            Assert.Equal(3, rig.Value("screen", "LAYER_INPUT_FOR_PREVIEW_FB", 2));
            Assert.Equal(2, rig.Value("screen", "BACKGROUND_INPUT_FOR_MAIN_FB", 1));
            Assert.Equal(3, rig.Value("screen", "BACKGROUND_INPUT_FOR_PREVIEW_FB", 1));
            Assert.Equal(1, rig.Value("screen", "LAYER_BORDER_STYLE_FOR_MAIN_FB", 2));
            Assert.Equal(1, rig.Value("screen", "LAYER_BORDER_STATUT_FOR_PREVIEW_FB", 2));
            Assert.Equal(40, rig.Value("screen", "SCREEN_TBAR_FB", 1));
            Assert.Equal(960, rig.Value("screen", "LAYER_WIDTH_FOR_MAIN_FB", 3));
            Assert.Equal(960, rig.Value("screen", "LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB", 3));
            Assert.Equal(360, rig.Value("screen", "LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB", 4));
            // A finished refresh also sets the next module refresh flag to 1.
            rig.UntilPrinted("screen.NEXT_MODULE_REFRESH_OS = 1");
        }

        [Fact]
        public void ScreenRefreshReadsTheScreenOnceItIsAvailable()
        {
            using var rig = new Rig();
            // The first press runs while the screen is not yet available, so it only brings
            // availability to 1 and reads no layers.
            rig.Type("screen REFRESH_SCREEN_PB");
            // The device gets a no-op callback for the 0,1SPise request.
            rig.Device.Receive("0,1SPise", _ => { });
            rig.UntilValue("screen", "SCREEN_AVAILABLE_FB", 0, 1);
            Assert.False(rig.Printed("screen.NB_LAYER_VALID_FB = 4"));
            // The second press, with the screen now available, reads the layers and the T-bar. The
            // test then waits until the refresh-in-progress flag drops back to 0.
            rig.Type("screen REFRESH_SCREEN_PB");
            rig.UntilValue("screen", "SCREEN_TBAR_FB", 1, 40);
            Assert.Equal(4, rig.Value("screen", "NB_LAYER_VALID_FB"));
            Assert.Equal(3, rig.Value("screen", "LAYER_INPUT_FOR_MAIN_FB", 3));
            rig.UntilValue("screen", "REFRESH_IN_PROGRESS_FB", 0, 0);
        }

        [Fact]
        public void EveryJobWaitsForTheRefresh()
        {
            using var rig = new Rig();
            // The reply is cut mid-line: the first line sets the T-bar to 40, and the unfinished
            // "SPCtb0," must wait for the rest of its line.
            rig.Chunk("screen", "SPCtb0,40\r\nSPCtb0,");
            rig.UntilValue("screen", "SCREEN_TBAR_FB", 1, 40);
            // Without a refresh the module rejects the job, though unprompted feedback such as the
            // T-bar still arrives.
            rig.Type("screen LAYER_INPUT_FOR_MAIN_SEL[1] 3");
            rig.UntilMessage("screen", "Module screen not initialized OR Screen not available");
            // This chunk ends the held line, which then reads as T-bar 60.
            rig.Chunk("screen", "60\r\n");
            rig.UntilValue("screen", "SCREEN_TBAR_FB", 1, 60);
            rig.Mark();
            rig.Type("screen LAYER_BORDER_EDGE_FOR_PREVIEW_PB[1]");
            rig.UntilMessage("screen", "Module screen not initialized OR Screen not available");
            // The rejected border button left the preview border register at its earlier value.
            Assert.Equal("SPPEi0,0,0,1", rig.Register("0,0,0,SPPEi"));
        }
    }

    // The screen jobs on a refreshed LiveCore.
    [Collection("refreshed")]
    public class ScreenReadyTests
    {
        readonly Refreshed rig;
        /// <summary>
        /// The collection fixture is shared, so each test sets its own mark before reading printed
        /// output.
        /// </summary>
        public ScreenReadyTests(Refreshed rig) { this.rig = rig; rig.Mark(); }

        [Fact]
        public void LayerInfoIsAskedForAValidLayerOnly()
        {
            rig.Type("screen CHECK_LAYER_INFOS_PB[2]");
            // Layer 2 goes out as index 1, zero-based, once for main (0) and once for preview (1).
            rig.UntilPrinted("screen.TO_LIVECORE[1] = \"0,0,1,SPPEi\\n0,1,1,SPPEi\\n0,0,SPPNi\\n0,1,SPPNi\\n0,0,1,PRbst\\n0,1,1,PRbst\\n0,1,SLstu\\n0,1,SLstd\\n\"");
            // Layer 5 is past the four valid layers, so nothing is asked.
            rig.Type("screen CHECK_LAYER_INFOS_PB[5]");
            rig.UntilMessage("screen", "Layer not valid");
        }

        [Fact]
        public void TakeIsFedBackAndTheBankStatusReadAgain()
        {
            rig.Type("screen SCREEN_TAKE_PB[1]");
            // Take feedback pulses 1 then 0, and the bank status is then read again.
            rig.UntilPrinted("screen.SCREEN_TAKE_FB[1] = 1");
            rig.UntilPrinted("screen.SCREEN_TAKE_FB[1] = 0");
            rig.UntilPrinted("screen.TO_LIVECORE[1] = \"0,SCmly\\n0,GCsta\\n\"");
            rig.UntilPrinted("screen.TO_LIVECORE[1] = \"0,3,SLstu\\n0,3,SLstd\\n\"");
        }

        [Fact]
        public void TBarIsSetAndFedBack()
        {
            rig.Type("screen SCREEN_TBAR_SET[1] 100");
            rig.UntilValue("screen", "SCREEN_TBAR_FB", 1, 100);
            // The device register holds the value that was sent.
            Assert.Equal("SPCtb0,100", rig.Register("0,SPCtb"));
        }

        [Fact]
        public void LayerSourcesForMainAndPreview()
        {
            rig.Type("screen LAYER_INPUT_FOR_MAIN_SEL[2] 7");
            rig.UntilValue("screen", "LAYER_INPUT_FOR_MAIN_FB", 2, 7);
            rig.Type("screen LAYER_INPUT_FOR_PREVIEW_SEL[2] 8");
            rig.UntilValue("screen", "LAYER_INPUT_FOR_PREVIEW_FB", 2, 8);
            // Layer 5 is rejected before any input is sent.
            rig.Type("screen LAYER_INPUT_FOR_MAIN_SEL[5] 7");
            rig.UntilMessage("screen", "Layer not valid");
        }

        [Fact]
        public void BackgroundsForMainAndPreviewUpToEight()
        {
            rig.Type("screen BACKGROUND_INPUT_FOR_MAIN_SEL[1] 5");
            rig.UntilValue("screen", "BACKGROUND_INPUT_FOR_MAIN_FB", 1, 5);
            rig.Type("screen BACKGROUND_INPUT_FOR_PREVIEW_SEL[1] 8");
            rig.UntilValue("screen", "BACKGROUND_INPUT_FOR_PREVIEW_FB", 1, 8);
            // Input 9 is above the limit of eight. The main register below still holds 5.
            rig.Type("screen BACKGROUND_INPUT_FOR_MAIN_SEL[1] 9");
            rig.UntilMessage("screen", "Background not valid");
            Assert.Equal("SPPNi0,0,5", rig.Register("0,0,SPPNi"));
        }

        [Fact]
        public void BorderButtonsReachTheBankOfTheirDestination()
        {
            rig.Type("screen LAYER_BORDER_EDGE_FOR_MAIN_PB[1]");
            rig.UntilValue("screen", "LAYER_BORDER_STYLE_FOR_MAIN_FB", 1, 1);
            Assert.Equal(1, rig.Value("screen", "LAYER_BORDER_STATUT_FOR_MAIN_FB", 1));
            rig.Type("screen LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[1]");
            rig.UntilValue("screen", "LAYER_BORDER_STYLE_FOR_PREVIEW_FB", 1, 4);
            // The second field picks main (0) or preview (1), and the third is the zero-based
            // layer. Edge is style 1 and shadow edge is style 4.
            Assert.Equal("PRbst0,0,0,1", rig.Register("0,0,0,PRbst"));
            Assert.Equal("PRbst0,1,0,4", rig.Register("0,1,0,PRbst"));
            // Off clears the status and leaves the style as it was.
            rig.Type("screen LAYER_BORDER_OFF_FOR_MAIN_PB[1]");
            rig.UntilValue("screen", "LAYER_BORDER_STATUT_FOR_MAIN_FB", 1, 0);
            rig.Type("screen LAYER_BORDER_SMOTH_FOR_PREVIEW_PB[5]");
            rig.UntilMessage("screen", "Layer not valid");
        }

        [Fact]
        public void LayerSizeKeepsItsLeftEdgeInDeviceUnits()
        {
            rig.Type("screen LAYER_HEIGHT_FOR_MAIN_SET[2] 450");
            rig.Type("screen LAYER_WIDTH_FOR_MAIN_SET[2] 800");
            rig.UntilValue("screen", "LAYER_WIDTH_FOR_MAIN_FB", 2, 800);
            rig.UntilValue("screen", "LAYER_HEIGHT_FOR_MAIN_FB", 2, 450);
            // Width 800 gives 32768 + 0 + 400 = 33168, and height 450 gives 32768 + 0 + 225 =
            // 32993. Each register holds 32768 plus the near edge plus half the size.
            Assert.Equal("PRpoh0,0,1,33168", rig.Register("0,0,1,PRpoh"));
            Assert.Equal("PRpov0,0,1,32993", rig.Register("0,0,1,PRpov"));
            rig.Type("screen LAYER_HEIGHT_FOR_PREVIEW_SET[3] 300");
            rig.Type("screen LAYER_WIDTH_FOR_PREVIEW_SET[3] 400");
            rig.UntilValue("screen", "LAYER_WIDTH_FOR_PREVIEW_FB", 3, 400);
            // Preview layer 3 keeps its left edge at 960, so 32768 + 960 + 200 = 33928.
            Assert.Equal("PRpoh0,1,2,33928", rig.Register("0,1,2,PRpoh"));
            rig.UntilValue("screen", "LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB", 3, 960);
        }

        [Fact]
        public void LayerPositionConvertsToTheLayerCentre()
        {
            rig.Type("screen LAYER_VERTICAL_POSITION_FOR_MAIN_SET[3] 50");
            rig.Type("screen LAYER_HORIZONTAL_POSITION_FOR_MAIN_SET[3] 100");
            rig.UntilValue("screen", "LAYER_HORIZONTAL_POSITION_FOR_MAIN_FB", 3, 100);
            rig.UntilValue("screen", "LAYER_VERTICAL_POSITION_FOR_MAIN_FB", 3, 50);
            // For a 960-wide layer, left edge 100 gives 32768 + 100 + 480 = 33348.
            Assert.Equal("PRpoh0,0,2,33348", rig.Register("0,0,2,PRpoh"));
            rig.Type("screen LAYER_VERTICAL_POSITION_FOR_PREVIEW_SET[2] 20");
            rig.Type("screen LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_SET[2] 10");
            rig.UntilValue("screen", "LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB", 2, 20);
            // Likewise 32768 + 10 + 480 = 33258.
            Assert.Equal("PRpoh0,1,1,33258", rig.Register("0,1,1,PRpoh"));
        }

        [Fact]
        public void PlLayerFeedbackOnAPlScreen()
        {
            Assert.Equal(5, rig.Value("screen", "PL_LAYER_FLAGS_FOR_MAIN_FB", 1));
            // These values come straight from the shared refresh and are not set by any test.
            Assert.Equal(33728, rig.Value("screen", "PL_LAYER_H_POSITION_FOR_MAIN_FB", 1));
            Assert.Equal(32768, rig.Value("screen", "PL_LAYER_Z_POSITION_FOR_PREVIEW_FB", 4));
        }
    }
}
