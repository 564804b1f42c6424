/*
 * Drives ProXrRelay against FakeBoard and checks the packets it sends and the acknowledgement it
 * reads. It also checks that the bank, relay and count settings carry into later commands. Use
 * without a configuration, or with an unknown status, must throw before any packet is sent.
 */
using System;
using Innovative.ProXr;
using Xunit;

namespace Innovative.ProXr.Tests
{
    public class ProXrRelayTests
    {
        [Fact]
        public void SetStatusSwitchesTheRelayAndReadsTheAcknowledgement()
        {
            using (var board = new FakeBoard(new byte[] { 0x55 }, new byte[] { 0x00 }))
            {
                var relay = new ProXrRelay(board.Configuration);

                Assert.True(relay.SetStatus(2, RelayStatus.On));
                // A 0x00 reply reads as false; the 0x55 acknowledgement gave true above.
                Assert.False(relay.SetStatus(2, RelayStatus.Off));
                Assert.Equal(new[] { new byte[] { 0xFE, 0x6E, 0x00 }, new byte[] { 0xFE, 0x66, 0x00 } }, board.Received);
            }
        }

        [Fact]
        public void GetStatusReadsTheRelay()
        {
            using (var board = new FakeBoard(new byte[] { 0x01 }))
            {
                var relay = new ProXrRelay(board.Configuration);

                // Only the bank, 1, goes into the packet, and the reply is also kept in
                // RelayStatus.
                Assert.Equal(RelayStatus.On, relay.GetStatus(1, 3));
                Assert.Equal(RelayStatus.On, relay.RelayStatus);
                Assert.Equal(new byte[] { 0xFE, 0x77, 0x01 }, board.Received[0]);
            }
        }

        [Fact]
        public void BankRelayAndCountAreKeptAsSet()
        {
            using (var board = new FakeBoard(new byte[] { 0x55 }))
            {
                var relay = new ProXrRelay(board.Configuration, 2);
                // Across this test the second byte follows the relay number: 0x6C for relay 0,
                // 0x6F for 3 and 0x71 for 5. Each is followed by the bank 2 given to the
                // constructor.
                Assert.True(relay.SetStatus(0, RelayStatus.On));

                relay.RelayCount = RelayCount.Two;
                // With a count set, the count goes out after the bank.
                Assert.True(relay.SetStatus(3, RelayStatus.On));
                Assert.Throws<ArgumentOutOfRangeException>(() => relay.RelayId = 8);

                relay.RelayCount = RelayCount.Zero;
                relay.RelayId = 5;
                // The refused assignment leaves the count at Zero, which is why the last packet
                // has no count byte.
                Assert.Throws<ArgumentOutOfRangeException>(() => relay.RelayCount = RelayCount.Three);
                // SetStatus with no arguments uses the RelayId stored above, 5.
                Assert.True(relay.SetStatus());

                Assert.Equal(new[] { new byte[] { 0xFE, 0x6C, 0x02 }, new byte[] { 0xFE, 0x6F, 0x02, 0x02 }, new byte[] { 0xFE, 0x71, 0x02 } }, board.Received);
            }
        }

        [Fact]
        public void CommandsNeedAConfigurationAndAKnownStatus()
        {
            Assert.Throws<DeviceNullException>(() => new ProXrRelay().SetStatus(0, RelayStatus.On));
            Assert.Throws<DeviceNullException>(() => new ProXrRelay().GetStatus(0));
            Assert.Throws<DeviceNullException>(() => new ProXrAnalogInput().ReadValue(0, ProXrResolution.EightBit));

            using (var board = new FakeBoard(new byte[] { 0x55 }))
            {
                // The Unknown status is rejected before connecting, so the board receives nothing.
                Assert.Throws<ArgumentException>(() => new ProXrRelay(board.Configuration).SetStatus(0, RelayStatus.Unknown));
                Assert.Empty(board.Received);
            }
        }
    }
}
