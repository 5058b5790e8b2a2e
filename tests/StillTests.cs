using Xunit;

namespace Tests
{
    // The still library module, before and through its own refresh.
    public class StillTests
    {
        [Fact]
        public void RefreshReadsFramesAndTheStatusOfEveryStill()
        {
            using var rig = new Rig();
            rig.Refresh("still", "Module Stills Library initialized");
            Assert.Equal(2, rig.Value("still", "LARGE_STILL_LIBRARY_SOURCE_VALUE", 2));
            Assert.Equal(4, rig.Value("still", "REDUCED_STILL_LIBRARY_SOURCE_VALUE", 1));
            Assert.Equal(1, rig.Value("still", "LIBRARY_SOURCE_VALIDITY_FB", 5));
            // Still 6 is reported invalid, and the ready tests expect both frame kinds to refuse
            // it.
            Assert.Equal(0, rig.Value("still", "LIBRARY_SOURCE_VALIDITY_FB", 6));
            Assert.Equal(1, rig.Value("still", "LIBRARY_SOURCE_IS_DUAL_FB", 2));
            Assert.Equal(1, rig.Value("still", "LIBRARY_SOURCE_IS_4K_FB", 3));
            // Still 4 is the reduced one that the reduced frame accepts.
            Assert.Equal(1, rig.Value("still", "LIBRARY_SOURCE_IS_REDUCED_FB", 4));
            Assert.Equal(0, rig.Value("still", "LIBRARY_SOURCE_IS_LARGE_FB", 4));
            // Still 1 is large, so the reduced frame refuses it.
            Assert.Equal(1, rig.Value("still", "LIBRARY_SOURCE_IS_LARGE_FB", 1));
            Assert.Equal(1, rig.Value("still", "LIBRARY_SOURCE_IS_USED_FB", 1));
        }

        [Fact]
        public void EveryJobWaitsForTheRefresh()
        {
            using var rig = new Rig();
            // The second reply is split across chunks, so its value for still 7 lands only once
            // the line end arrives below.
            rig.Chunk("still", "SLusd7,1\r\nSLusd7,");
            rig.UntilValue("still", "LIBRARY_SOURCE_IS_USED_FB", 7, 1);
            rig.Type("still AUTO_UPDATE_PB");
            // A job typed before the refresh is refused rather than queued, so AUTO_UPDATE_FB
            // stays 0.
            rig.UntilMessage("still", "Module not initialized");
            rig.Chunk("still", "0\r\n");
            rig.UntilValue("still", "LIBRARY_SOURCE_IS_USED_FB", 7, 0);
            Assert.Equal(0, rig.Value("still", "AUTO_UPDATE_FB"));
        }
    }

    [Collection("refreshed")]
    public class StillReadyTests
    {
        readonly Refreshed rig;
        public StillReadyTests(Refreshed rig) { this.rig = rig; rig.Mark(); }

        [Fact]
        public void FrameAndLogoChecksAskThePressedFrame()
        {
            rig.Type("still CHECK_FRAME_INFOS_PB[2]");
            // Pressed index 2 goes out as frame 1, and logo index 1 as 0 below.
            rig.UntilPrinted("still.TO_LIVECORE[1] = \"1,LSsrc\\n\"");
            rig.Type("still CHECK_LOGO_INFOS_PB[1]");
            rig.UntilPrinted("still.TO_LIVECORE[1] = \"0,RSsrc\\n\"");
            // Replies number frames from 0 while values are indexed from 1, so frame 3 in the
            // reply lands at index 4.
            rig.Device.Receive("3,1LSsrc", _ => { });
            rig.UntilValue("still", "LARGE_STILL_LIBRARY_SOURCE_VALUE", 4, 1);
        }

        [Fact]
        public void AutoUpdateToggles()
        {
            rig.Type("still AUTO_UPDATE_PB");
            rig.UntilValue("still", "AUTO_UPDATE_FB", 0, 1);
            rig.Type("still AUTO_UPDATE_PB");
            rig.UntilValue("still", "AUTO_UPDATE_FB", 0, 0);
        }

        [Fact]
        public void LargeAndReducedUpdates()
        {
            rig.Type("still LARGE_STILL_UPDATE_PB[3]");
            rig.UntilPrinted("still.TO_LIVECORE[1] = \"2,LSupd\\n\"");
            rig.Type("still REDUCED_STILL_UPDATE_PB[2]");
            rig.UntilPrinted("still.TO_LIVECORE[1] = \"1,RSupd\\n\"");
        }

        [Fact]
        public void LargeFrameTakesAStillAndADualOneCoversTheFrameBefore()
        {
            rig.Type("still LARGE_STILL_LIBRARY_SOURCE_SET_3 1");
            rig.UntilValue("still", "LARGE_STILL_LIBRARY_SOURCE_VALUE", 3, 1);
            rig.Type("still LARGE_STILL_LIBRARY_SOURCE_SET_2 5");
            rig.UntilValue("still", "LARGE_STILL_LIBRARY_SOURCE_VALUE", 2, 5);
            rig.UntilValue("still", "LARGE_STILL_LIBRARY_SOURCE_VALUE", 1, 5);
            rig.Type("still LARGE_STILL_LIBRARY_SOURCE_SET_1 0");
            // Frame 1 here holds the still set through frame 2, so it cannot be cleared on its
            // own; clearing frame 2 empties both.
            rig.UntilMessage("still", "Still is dual, use frame 2 to remove source");
            rig.Type("still LARGE_STILL_LIBRARY_SOURCE_SET_2 0");
            rig.UntilValue("still", "LARGE_STILL_LIBRARY_SOURCE_VALUE", 2, 0);
            rig.UntilValue("still", "LARGE_STILL_LIBRARY_SOURCE_VALUE", 1, 0);
        }

        [Fact]
        public void LargeFramesOneAndThreeRefuseDualOr4KAndInvalidStills()
        {
            rig.Type("still LARGE_STILL_LIBRARY_SOURCE_SET_1 6");
            rig.UntilMessage("still", "Still is not valid");
            rig.Type("still LARGE_STILL_LIBRARY_SOURCE_SET_1 3");
            rig.UntilMessage("still", "Still is dual or 4K or both. Only frame 2 & 4 are allowed");
            rig.Type("still LARGE_STILL_LIBRARY_SOURCE_SET_3 2");
            // Still 2 was reported dual at refresh, so frame 3 refuses it with the dual-only
            // message.
            rig.UntilMessage("still", "Still is dual. Only frame 2 & 4 are allowed");
            Assert.Equal("LSsrc0,1", rig.Register("0,LSsrc"));
        }

        [Fact]
        public void ReducedFrameTakesOnlyAReducedStill()
        {
            rig.Type("still REDUCED_STILL_LIBRARY_SOURCE_SET[2] 4");
            rig.UntilValue("still", "REDUCED_STILL_LIBRARY_SOURCE_VALUE", 2, 4);
            rig.Type("still REDUCED_STILL_LIBRARY_SOURCE_SET[2] 1");
            rig.UntilMessage("still", "Still is not reduced. Incompatible format !");
            rig.Type("still REDUCED_STILL_LIBRARY_SOURCE_SET[2] 6");
            rig.UntilMessage("still", "Still is not valid");
            rig.Type("still REDUCED_STILL_LIBRARY_SOURCE_SET[2] 0");
            rig.UntilValue("still", "REDUCED_STILL_LIBRARY_SOURCE_VALUE", 2, 0);
        }

        [Fact]
        public void ImportAndEraseRepliesPulseTheSmartGraphicRefresh()
        {
            rig.Device.Receive("1SLiup", _ => { });
            rig.UntilPrinted("still.REFRESH_SMARTGRAPHIC_OS = 1");
            rig.UntilPrinted("still.REFRESH_SMARTGRAPHIC_OS = 0");
            // Marks again so the wait below needs a fresh pulse, not the one already printed
            // above.
            rig.Mark();
            rig.Device.Receive("4,1SLera", _ => { });
            rig.UntilPrinted("still.REFRESH_SMARTGRAPHIC_OS = 1");
        }
    }
}
