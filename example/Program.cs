/*
 * Connects to a board, switches and reads relay 2 of bank 1, reads analog channel 0 at two
 * resolutions, then starts timer 1 and asks for its remaining time. One configuration serves the
 * relay, the analog input and the controller, and the using block disposes it at the end.
 */
using System;
using Innovative.ProXr;

namespace Innovative.ProXr.Example
{
    /// <summary>
    /// Switches and reads a relay, reads an analog input and sets and reads a timer on the board at
    /// the address and port given (default 127.0.0.1 2101).
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            // int.Parse throws FormatException when the second argument is not a number.
            int port = args.Length > 1 ? int.Parse(args[1]) : 2101;

            using (var configuration = new NetworkDeviceConfiguration(address, port))
            {
                var relay = new ProXrRelay(configuration, 1);
                Console.WriteLine("Relay 2 of bank 1 switched on: {0}", relay.SetStatus(2, RelayStatus.On));
                Console.WriteLine("Relay 2 of bank 1 status: {0}", relay.GetStatus());

                var input = new ProXrAnalogInput(configuration);
                Console.WriteLine("Analog channel 0 at 8 bits: {0}", input.ReadValue(0, ProXrResolution.EightBit));
                Console.WriteLine("Analog channel 0 at 10 bits: {0}", input.ReadValue(0, ProXrResolution.TenBit));

                var controller = new RelayController(configuration);
                // TimeSpan(1, 2, 3) is one hour, two minutes and three seconds.
                Console.WriteLine("Timer 1 set: {0}", DirectApi.Timers.ActivateTimer.Send(controller, new RelayTimer(1, RelayTimerStyle.Duration), new TimeSpan(1, 2, 3), 2));
                Console.WriteLine("Timer 1 remaining: {0}", DirectApi.Timers.QueryRemainingTime.Send(controller, 1));
            }
        }
    }
}
