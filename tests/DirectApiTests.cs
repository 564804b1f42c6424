/*
 * Checks the bytes that DirectApi commands put on the wire and how each command turns the board's
 * reply into a result. Each case runs a command against a FakeBoard primed with one reply. Most
 * cases go through Send, which also compares the first packet the board got with the expected one.
 * The last case checks that bad parameters throw before anything reaches the board, and that a
 * reply GetMode doesn't accept throws.
 */
using System;
using Innovative.ProXr;
using Xunit;

namespace Innovative.ProXr.Tests
{
    public class DirectApiTests
    {
        /// <summary>
        /// Starts a board that answers reply to every connection and runs send on a new controller
        /// for it. It then asserts that the first packet received equals sent before returning the
        /// result, so each call checks both directions; the board is stopped when the using block
        /// ends.
        /// </summary>
        static T Send<T>(byte[] reply, byte[] sent, Func<RelayController, T> send)
        {
            using (var board = new FakeBoard(reply))
            {
                var result = send(board.Controller);
                Assert.Equal(sent, board.Received[0]);
                return result;
            }
        }

        [Fact]
        public void ConfigurationGetModeReadsTheMode()
        {
            Assert.Equal(ConfigurationMode.ConfigurationMode, Send(new byte[] { 0x56 }, new byte[] { 0xFE, 0x21 }, DirectApi.Configuration.GetMode.Send));
        }

        [Fact]
        public void AutomaticRelayRefreshingTurnsOnAndReportsItsStatus()
        {
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0x19 }, DirectApi.AutomaticRelayRefreshing.TurnOn.Send));
            // The status mapping runs opposite to the byte: a reply of 0x00 reads as On and 0x01
            // as Off.
            Assert.Equal(AutomaticRelayRefreshingStatus.On, Send(new byte[] { 0x00 }, new byte[] { 0xFE, 0x24 }, DirectApi.AutomaticRelayRefreshing.GetStatus.Send));
            Assert.Equal(AutomaticRelayRefreshingStatus.Off, Send(new byte[] { 0x01 }, new byte[] { 0xFE, 0x24 }, DirectApi.AutomaticRelayRefreshing.GetStatus.Send));
        }

        [Fact]
        public void AnalogInputsReadAllChannelsAtTenBits()
        {
            // Eight channels come back as sixteen bytes, high byte first: 0x03, 0xFE gives 3 × 256
            // + 254 = 1022, 0x02, 0x00 gives 512 and 0x00, 0x01 gives 1.
            var reply = new byte[] { 0x03, 0xFE, 0x00, 0x00, 0x02, 0x00, 0x00, 0x01, 0x01, 0x00, 0x00, 0x10, 0x00, 0xFE, 0x03, 0x00 };
            var readings = Send(reply, new byte[] { 0xFE, 0xA7 }, DirectApi.AnalogInputs.TenBitResolution.ReadAllChannels.Send);
            Assert.Equal(new[] { 1022, 0, 512, 1, 256, 16, 254, 768 }, readings);
        }

        [Fact]
        public void PotentiometerSetsOneValueAndReadsAStoredOne()
        {
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0xAA, 0x01, 0x80 }, c => DirectApi.Potentiometer.SetOneValue.Send(c, 1, 128)));
            Assert.Equal(0xFF, Send(new byte[] { 0xFF }, new byte[] { 0xFE, 0xAD, 0x02 }, c => DirectApi.Potentiometer.ReadStoredStartupValue.Send(c, 2)));
        }

        [Fact]
        public void TimersSetQueryHaltAndCalibrate()
        {
            // The duration goes out as hours, minutes and seconds (1, 2, 3), followed by the last
            // argument, 4.
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0x32, 0x47, 0x01, 0x02, 0x03, 0x04 },
                c => DirectApi.Timers.ActivateTimer.Send(c, new RelayTimer(1, RelayTimerStyle.Pulse), new TimeSpan(1, 2, 3), 4)));
            // Of the four reply bytes, the first three give the 1 h 2 min 3 s span; the fourth
            // doesn't change the result.
            Assert.Equal(new TimeSpan(1, 2, 3), Send(new byte[] { 0x01, 0x02, 0x03, 0x04 }, new byte[] { 0xFE, 0x32, 0x82, 0x01 },
                c => DirectApi.Timers.QueryRemainingTime.Send(c, 1)));
            // The timer flags go out as two bytes, timers 0 to 7 in the first and 8 to 15 in the
            // second. Timer 0 sets 0x01 in the first byte, and timers 9 and 15 set 0x02 and 0x80
            // in the second, giving 0x82.
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0x32, 0x83, 0x01, 0x82 },
                c => DirectApi.Timers.HaltOrResume.Send(c, ActivateTimers.TimerZero | ActivateTimers.TimerNine | ActivateTimers.TimerFifteen)));
            // Unlike the analog readings, the calibration comes back low byte first: 0x34, 0x12
            // reads as 0x1234.
            Assert.Equal((short)0x1234, Send(new byte[] { 0x34, 0x12 }, new byte[] { 0xFE, 0x32, 0x85 }, DirectApi.Timers.RetrieveTimerCalibration.Send));
        }

        [Fact]
        public void SpecifiedBankSwitchesARelayRange()
        {
            // Bank 1 and the relay count Two follow the command bytes in that order.
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0x6E, 0x01, 0x02 }, c => DirectApi.SpecifiedBank.RelayTwoOn.Send(c, 1, RelayCount.Two)));
        }

        [Fact]
        public void FlashSetsAnIndividualRate()
        {
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0x2D, 0x03, 0x0A }, c => DirectApi.Flash.SetIndividualRate.Send(c, Flasher.Three, 10)));
        }

        [Fact]
        public void SelectedRelayTurnsOn()
        {
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0x30, 0x05, 0x01 }, c => DirectApi.SelectedRelay.TurnOn.Send(c, 5, 1)));
        }

        [Fact]
        public void SelectedBankReportsARelay()
        {
            Assert.Equal(RelayStatus.On, Send(new byte[] { 0x01 }, new byte[] { 0xFE, 0x12 }, DirectApi.SelectedBank.ReportRelayTwoStatus.Send));
        }

        [Fact]
        public void E3cDeviceControlEnablesADevice()
        {
            // This command returns Response.None here even though the board answered 0x55.
            Assert.Equal(Response.None, Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0xFA, 0x03 }, c => DirectApi.E3cDeviceControl.EnableSelectedDevice.Send(c, 3)));
        }

        [Fact]
        public void ParametersAndRepliesFollowTheCommandRules()
        {
            // With RelayCount.Zero the count byte is left off, so only the bank follows the
            // command.
            Assert.True(Send(new byte[] { 0x55 }, new byte[] { 0xFE, 0x6E, 0x01 }, c => DirectApi.SpecifiedBank.RelayTwoOn.Send(c, 1, RelayCount.Zero)));

            using (var board = new FakeBoard(new byte[] { 0x01 }))
            {
                var controller = board.Controller;
                // These four calls throw before anything reaches the board, as the empty Received
                // check after them shows. A bank of 300 doesn't fit in a byte, while SetOneValue
                // given one value and RelaySevenOff given a count are refused for their
                // parameters.
                Assert.Throws<UnexpectedParameterValueException>(() => DirectApi.SpecifiedBank.RelaySixOn.Send(controller, 0, RelayCount.Two));
                Assert.Throws<InvalidCommandValueException>(() => DirectApi.SpecifiedBank.RelayTwoOn.Send(controller, 300, RelayCount.Zero));
                Assert.Throws<ParameterValueMismatchException>(() => DirectApi.Potentiometer.SetOneValue.Send(controller, 1));
                Assert.Throws<ParameterValueMismatchException>(() => DirectApi.SelectedBank.RelaySevenOff.Send(controller, RelayCount.Two));
                Assert.Empty(board.Received);

                // GetMode read 0x56 as ConfigurationMode above, but turns this board's repeated
                // 0x01 reply into an exception instead of a mode.
                Assert.Throws<UnexpectedResultException>(() => DirectApi.Configuration.GetMode.Send(controller));
            }
        }
    }
}
