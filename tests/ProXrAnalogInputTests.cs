/*
 * Reads channel 2 twice through ProXrAnalogInput against a board primed with two replies, checking
 * the value and the command sent for each resolution.
 */
using Innovative.ProXr;
using Xunit;

namespace Innovative.ProXr.Tests
{
    public class ProXrAnalogInputTests
    {
        [Fact]
        public void ReadValueReadsAChannelAtEightAndTenBits()
        {
            using (var board = new FakeBoard(new byte[] { 0x80 }, new byte[] { 0x03, 0xFE }))
            {
                var input = new ProXrAnalogInput(board.Configuration);

                Assert.Equal(128, input.ReadValue(2, ProXrResolution.EightBit));
                // The second reply, 0x03, 0xFE, reads high byte first as 3 × 256 + 254 = 1022.
                Assert.Equal(1022, input.ReadValue(2, ProXrResolution.TenBit));
                Assert.Equal(new[] { new byte[] { 0xFE, 0x98 }, new byte[] { 0xFE, 0xA0 } }, board.Received);
            }
        }
    }
}
