/*
 * Tests the preset and dim modules against the LiveCore Device, first on a new Rig per test and
 * then on the shared refreshed fixture. Preset numbers on the signals are one above those in the
 * device registers, as the PMmet reads show. Loads are checked in the printed log: the command
 * sent, the feedback, and the loading flag going up then down. The dim tests check that typed
 * sizes stay with the layer selected when they were typed, and that SEND and device changes reach
 * the screen module's preview layers.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    // The preset module and the dim module (SerialToDimPos), before and through a refresh.
    public class PresetDimTests
    {
        [Fact]
        public void PresetRefreshReadsSizesPlFlagsAndTheCurrentPresets()
        {
            using var rig = new Rig();
            rig.Refresh("preset", "Module Screen1 presets initialized");
            Assert.Equal(1920, rig.Value("preset", "SCREEN_PRESET_WIDTH_FB", 1));
            Assert.Equal(1080, rig.Value("preset", "SCREEN_PRESET_HEIGHT_FB", 3));
            // Preset 3 is available and preset 4 is not; preset 2 is flagged PL.
            Assert.Equal(1, rig.Value("preset", "SCREEN_PRESET_AVAILABLE_FB", 3));
            Assert.Equal(0, rig.Value("preset", "SCREEN_PRESET_AVAILABLE_FB", 4));
            Assert.Equal(1, rig.Value("preset", "SCREEN_PRESET_IS_PL_FB", 2));
            Assert.Equal(3, rig.Value("preset", "MAIN_SCREEN_PRESET_FB"));
            Assert.Equal(1, rig.Value("preset", "PREVIEW_SCREEN_PRESET_FB"));
            rig.UntilPrinted("preset.NEXT_MODULE_REFRESH_OS = 1");
        }

        [Fact]
        public void PresetsWaitForTheRefresh()
        {
            using var rig = new Rig();
            // The whole reply sets preset 5's width (device index 4) while the partial one waits.
            // A set typed in between is refused, and the PMmet register stays 0.
            rig.Chunk("preset", "PMscw4,1920\r\nPMscw4,");
            rig.UntilValue("preset", "SCREEN_PRESET_WIDTH_FB", 5, 1920);
            rig.Type("preset MAIN_SCREEN_PRESET_SET 1");
            rig.UntilMessage("preset", "Module Screen1 presets not initialized OR asked preset not available");
            rig.Chunk("preset", "1280\r\n");
            rig.UntilValue("preset", "SCREEN_PRESET_WIDTH_FB", 5, 1280);
            Assert.Equal("PMmet0", rig.Register("PMmet"));
        }

        [Fact]
        public void SaveStoresThePresetAndTheNextRefreshLoadsNothing()
        {
            using var rig = new Rig();
            rig.Refresh("preset", "Module Screen1 presets initialized");
            rig.Type("preset SCREEN_SAVE_PRESET_PB");
            // With the save flag raised, the next preset number saves instead of loading: the flag
            // drops, PMmet takes 2 for preset 3, and no PMloa is sent.
            rig.UntilValue("preset", "SCREEN_SAVE_PRESET_FB", 0, 1);
            rig.Type("preset MAIN_SCREEN_PRESET_SET 3");
            rig.UntilMessage("preset", "Preset saved...");
            Assert.Equal(0, rig.Value("preset", "SCREEN_SAVE_PRESET_FB"));
            Assert.Equal("PMmet2", rig.Register("PMmet"));
            Assert.False(rig.PrintedWith("PMloa"));
            // Mark drops the earlier lines, so the checks after this second refresh show it sends
            // neither PMloa nor PMlot.
            rig.Mark();
            rig.Refresh("preset", "Module Screen1 presets initialized");
            Assert.False(rig.PrintedWith("PMloa"));
            Assert.False(rig.PrintedWith("PMlot"));
        }

        [Fact]
        public void DimIsReadyOnceStarted()
        {
            using var rig = new Rig();
            rig.UntilValue("dim", "READY", 0, 1);
        }

        [Fact]
        public void DimTypedValuesAreKeptForTheSelectedLayerOnly()
        {
            using var rig = new Rig();
            // A width and SEND with no layer selected are not kept: layer 1 shows 0 when it is
            // selected afterwards.
            rig.Type("dim WIDTHSTR 800");
            rig.Type("dim SEND");
            rig.Type("dim LAYERS[1]");
            rig.UntilPrinted("dim.SELECTEDLAYERWIDTH = \"0\"");
            rig.Type("dim WIDTHSTR 800");
            rig.Type("dim HEIGHTSTR 450");
            rig.Type("dim TOPSTR 20");
            rig.Type("dim LEFTSTR 10");
            rig.Type("dim LAYERS[2]");
            rig.UntilPrinted("dim.SELECTEDLAYERWIDTH = \"0\"");
            // Mark lets the last check show that reselecting layer 1 printed only the kept
            // selected values and no WIDTH output.
            rig.Mark();
            rig.Type("dim LAYERS[1]");
            rig.UntilPrinted("dim.SELECTEDLAYERWIDTH = \"800\"");
            rig.UntilPrinted("dim.SELECTEDLAYERHEIGHT = \"450\"");
            rig.UntilPrinted("dim.SELECTEDLAYERTOP = \"20\"");
            rig.UntilPrinted("dim.SELECTEDLAYERLEFT = \"10\"");
            Assert.False(rig.PrintedWith("dim.WIDTH["));
        }
    }

    [Collection("refreshed")]
    public class PresetDimReadyTests
    {
        readonly Refreshed rig;
        public PresetDimReadyTests(Refreshed rig) { this.rig = rig; rig.Mark(); }

        [Fact]
        public void PresetLoadsToProgram()
        {
            rig.Type("preset MAIN_SCREEN_PRESET_SET 2");
            // The same "1PMloa" command goes out for program and preview loads. The PMprf register
            // tells them apart, 0 here and 1 for preview, while PMmet holds the preset number
            // minus one.
            rig.UntilPrinted("preset.TO_LIVECORE[1] = \"1PMloa\\n\"");
            rig.UntilPrinted("preset.MAIN_SCREEN_PRESET_FB = 2");
            rig.UntilPrinted("preset.SCREEN_PRESET_LOADING_FB = 1");
            rig.UntilPrinted("preset.SCREEN_PRESET_LOADING_FB = 0");
            Assert.Equal("PMmet1", rig.Register("PMmet"));
            Assert.Equal("PMprf0", rig.Register("PMprf"));
            // Preset 145 is refused with the same message as a module that is not initialized.
            rig.Type("preset MAIN_SCREEN_PRESET_SET 145");
            rig.UntilMessage("preset", "Module Screen1 presets not initialized OR asked preset not available");
        }

        [Fact]
        public void PresetLoadsToPreview()
        {
            rig.Type("preset PREVIEW_SCREEN_PRESET_SET 3");
            rig.UntilPrinted("preset.TO_LIVECORE[1] = \"1PMloa\\n\"");
            rig.UntilPrinted("preset.PREVIEW_SCREEN_PRESET_FB = 3");
            rig.UntilPrinted("preset.SCREEN_PRESET_LOADING_FB = 0");
            Assert.Equal("PMmet2", rig.Register("PMmet"));
            Assert.Equal("PMprf1", rig.Register("PMprf"));
        }

        [Fact]
        public void PresetLoadsToPreviewAndTakes()
        {
            rig.Type("preset PREVIEW_SCREEN_PRESET_SET_TAKE 1");
            // Load-and-take sends PMlot instead of PMloa, and its own in-progress flag for preset
            // 1 goes up then down.
            rig.UntilPrinted("preset.TO_LIVECORE[1] = \"1PMlot\\n\"");
            rig.UntilPrinted("preset.PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[1] = 1");
            rig.UntilPrinted("preset.PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[1] = 0");
            Assert.Equal("PMprf1", rig.Register("PMprf"));
        }

        [Fact]
        public void DimSelectedLayerShowsTheScreenPreviewLayer()
        {
            rig.Type("dim LAYERS[1]");
            // With nothing typed, the selected layer shows the screen module's preview values on
            // the refreshed fixture.
            rig.UntilPrinted("dim.SELECTEDLAYERWIDTH = \"1920\"");
            rig.UntilPrinted("dim.SELECTEDLAYERLEFT = \"0\"");
        }

        [Fact]
        public void DimFollowsTheScreenPreviewLayerLive()
        {
            rig.Type("dim LAYERS[1]");
            // A change fed to the Device for device layer 0 reaches dim's selected layer 1 without
            // a new selection.
            rig.Device.Receive("0,1,0,1000PRsiv", _ => { });
            rig.UntilPrinted("dim.SELECTEDLAYERHEIGHT = \"1000\"");
        }

        [Fact]
        public void DimSendSetsTheScreenPreviewLayer()
        {
            rig.Type("dim LAYERS[4]");
            rig.Type("dim WIDTHSTR 320");
            rig.Type("dim HEIGHTSTR 180");
            rig.Type("dim TOPSTR 100");
            rig.Type("dim LEFTSTR 200");
            Thread.Sleep(200);
            rig.Type("dim SEND");
            rig.UntilValue("screen", "LAYER_WIDTH_FOR_PREVIEW_FB", 4, 320);
            rig.UntilValue("screen", "LAYER_HORIZONTAL_POSITION_FOR_PREVIEW_FB", 4, 200);
            rig.UntilValue("screen", "LAYER_VERTICAL_POSITION_FOR_PREVIEW_FB", 4, 100);
            // Width is stored as typed (320), while horizontal position 200 is stored as 33128;
            // layer 4 is device index 3.
            Assert.Equal("PRsih0,1,3,320", rig.Register("0,1,3,PRsih"));
            Assert.Equal("PRpoh0,1,3,33128", rig.Register("0,1,3,PRpoh"));
        }
    }
}
