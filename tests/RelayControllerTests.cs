using Innovative.ProXr;
using Xunit;

namespace Innovative.ProXr.Tests
{
    public class RelayControllerTests
    {
        [Fact]
        public void SendCommandToABoardThatAnswersNothingThrows()
        {
            using (var board = new FakeBoard(new byte[0]))
            {
                Assert.Throws<NoCommandResponseException>(() => board.Controller.SendCommand(new RelayByte[] { 0xFE, 0x21 }));
                Assert.Equal(new byte[] { 0xFE, 0x21 }, board.Received[0]);
            }
        }

        [Fact]
        public void SendCommandLeavesOutNullBytes()
        {
            using (var board = new FakeBoard(new byte[] { 0x55 }))
            {
                Assert.Equal(new byte[] { 0x55 }, board.Controller.SendCommand(new RelayByte[] { 0xFE, null, 0x21 }).ToByteArray());
                Assert.Equal(new byte[] { 0xFE, 0x21 }, board.Received[0]);
            }
        }

        [Fact]
        public void GetStreamBeforeConnectThrows()
        {
            using (var configuration = new NetworkDeviceConfiguration())
            {
                Assert.Throws<DeviceNotConnectedException>(() => configuration.GetStream());
            }
        }
    }
}
