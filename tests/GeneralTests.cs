using Xunit;

namespace Tests
{
    public class GeneralTests
    {
        [Fact]
        public void DeviceTypeRequestShowsTheModelName()
        {
            using var rig = new Rig();
            rig.Type("general TYPE_RQ_PB");
            rig.UntilPrinted("general.DEVICE_TYPE__DOLLAR__ = \"ASC4806-4K-PL\"");
        }
    }
}
