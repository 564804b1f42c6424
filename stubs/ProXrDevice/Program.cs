// STAND-IN: this program stands in for the relay controller board, which is a device and is not
// here. It is not the board's firmware: it keeps relays, analog readings, timers and a few settings
// in memory and answers the board's byte commands from that state, so that the library and its
// example can run against it on 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Innovative.ProXr.Stubs
{
    /// <summary>
    /// Stands in for the relay controller board. Arguments: the port (default 2101), then up to
    /// eight analog readings, 0 - 1023.
    /// </summary>
    class ProXrDevice
    {
        #region Fields

        static readonly byte[] Acknowledge = { 0x55 };

        readonly object _lock = new object();
        readonly byte[] _banks = new byte[256];
        readonly int[] _readings = new int[8];
        readonly byte[] _potentiometers = new byte[256];
        readonly DateTime[] _timerEnds = new DateTime[16];
        readonly byte[] _timerRelays = new byte[16];
        readonly byte[] _powerupDefaults = new byte[256];
        byte[] _calibration = new byte[2];
        int _selectedBank;
        bool _refreshing;

        #endregion

        #region Methods

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2101;
            var device = new ProXrDevice();

            for (int i = 1; i < args.Length && i <= 8; i++)
            {
                device._readings[i - 1] = int.Parse(args[i]);
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Relay board stand-in listening on 127.0.0.1:{0}, analog readings {1}", port, string.Join(" ", device._readings));

            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => device.Serve(client));
            }
        }

        /// <summary>
        /// Answers each read of the connection as one command
        /// </summary>
        void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    var buffer = new byte[512];
                    int count;

                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        var command = buffer.Take(count).ToArray();
                        byte[] answer;

                        lock (_lock)
                        {
                            answer = Answer(command);
                        }

                        Console.WriteLine("{0} -> {1}", Hex(command), Hex(answer));
                        stream.Write(answer, 0, answer.Length);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Carries out a command (0xFE, then the command bytes) and returns the answer
        /// </summary>
        byte[] Answer(byte[] command)
        {
            Func<int, int> at = i => i < command.Length ? command[i] : 0;
            int op = at(1);

            // The bank byte, where a command leaves it out, is the selected bank.
            int bank = command.Length > 3 ? at(3) : _selectedBank;

            // The selected bank commands are the specified bank ones on the bank chosen with 0x31.
            if (op <= 0x18)
                return Relays(0x64 + op, _selectedBank, at(2));
            if (op >= 0x1D && op <= 0x20)
                return Relays(0x81 + op - 0x1D, _selectedBank, 0);
            if ((op >= 0x64 && op <= 0x7C) || (op >= 0x81 && op <= 0x84))
                return Relays(op, at(2), at(3));

            // One relay (0 - 7) of a bank: 0x2C its status, 0x2E all off then it on, 0x2F off, 0x30 on.
            if (op == 0x2C || (op >= 0x2E && op <= 0x30))
            {
                if (at(2) > 7)
                    return op == 0x2C ? new byte[] { 0 } : Acknowledge;
                if (op == 0x2E)
                    _banks[bank] = 0;

                return Relays((op == 0x2C ? 0x74 : op == 0x2F ? 0x64 : 0x6C) + at(2), bank, 0);
            }

            // One analog reading at 8 bits (the reading / 4) or at 10 bits (MSB, LSB), or all eight.
            if (op >= 0x96 && op <= 0x9D)
                return new[] { (byte)(_readings[op - 0x96] / 4) };
            if (op >= 0x9E && op <= 0xA5)
                return new[] { (byte)(_readings[op - 0x9E] >> 8), (byte)_readings[op - 0x9E] };

            switch (op)
            {
                case 0xA6:
                    return _readings.Select(reading => (byte)(reading / 4)).ToArray();
                case 0xA7:
                    return _readings.SelectMany(reading => new[] { (byte)(reading >> 8), (byte)reading }).ToArray();
                case 0x31:
                    _selectedBank = at(2);
                    return Acknowledge;
                case 0x22:
                    return new[] { (byte)_selectedBank };
                case 0x19:
                case 0x1A:
                    _refreshing = op == 0x19;
                    return Acknowledge;
                case 0x24:
                    return new byte[] { (byte)(_refreshing ? 0 : 1) };
                case 0xAC:
                    _potentiometers[at(2)] = (byte)at(3);
                    return Acknowledge;
                case 0xAD:
                    return new[] { _potentiometers[at(2)] };
                case 0x8C:
                case 0x28:
                    _banks[bank] = (byte)at(2);
                    return Acknowledge;
                case 0x8E:
                case 0x2A:
                    _powerupDefaults[bank] = _banks[bank];
                    return Acknowledge;
                case 0x8F:
                case 0x2B:
                    return new[] { _powerupDefaults[bank] };
                case 0x32:
                    return Timers(at);
                default:
                    // 0x21 answers 0x55, run mode, as does every other command.
                    return Acknowledge;
            }
        }

        /// <summary>
        /// Relays on a bank: 0x64 - 0x6B off and 0x6C - 0x73 on (with a count of further relays),
        /// 0x74 - 0x7B a relay's status, 0x7C the bank's status, 0x81 all off, 0x82 all on, 0x83 invert,
        /// 0x84 reverse (relay 0 takes relay 7's state, and so on)
        /// </summary>
        byte[] Relays(int op, int bank, int count)
        {
            if (op <= 0x73)
            {
                int relay = (op - 0x64) % 8;

                for (int r = relay; r <= Math.Min(7, relay + count); r++)
                {
                    if (op >= 0x6C)
                        _banks[bank] |= (byte)(1 << r);
                    else
                        _banks[bank] &= (byte)~(1 << r);
                }
            }
            else if (op <= 0x7B)
                return new[] { (byte)((_banks[bank] >> (op - 0x74)) & 1) };
            else if (op == 0x7C)
                return new[] { _banks[bank] };
            else if (op == 0x84)
            {
                int reversed = 0;

                for (int r = 0; r < 8; r++)
                {
                    reversed |= ((_banks[bank] >> r) & 1) << (7 - r);
                }

                _banks[bank] = (byte)reversed;
            }
            else
                _banks[bank] = (byte)(op == 0x81 ? 0 : op == 0x82 ? 0xFF : ~_banks[bank]);

            return Acknowledge;
        }

        /// <summary>
        /// Timers: 0x32 - 0x41 (duration) and 0x46 - 0x55 (pulse) set timer n to hours, minutes,
        /// seconds and relay; 0x82 n answers its remaining hours, minutes, seconds and relay; 0x84 keeps
        /// the calibration word (LSB, MSB) and 0x85 answers it
        /// </summary>
        byte[] Timers(Func<int, int> at)
        {
            int op = at(2);

            if ((op >= 0x32 && op <= 0x41) || (op >= 0x46 && op <= 0x55))
            {
                int timer = op <= 0x41 ? op - 0x32 : op - 0x46;
                _timerEnds[timer] = DateTime.UtcNow + new TimeSpan(at(3), at(4), at(5));
                _timerRelays[timer] = (byte)at(6);
            }
            else if (op == 0x84)
                _calibration = new[] { (byte)at(3), (byte)at(4) };
            else if (op == 0x85)
                return _calibration;
            else if (op == 0x82)
            {
                int timer = at(3);

                if (timer >= _timerEnds.Length)
                    return new byte[4];

                var left = _timerEnds[timer] - DateTime.UtcNow;
                int seconds = left > TimeSpan.Zero ? (int)Math.Ceiling(left.TotalSeconds) : 0;
                return new[] { (byte)Math.Min(255, seconds / 3600), (byte)(seconds / 60 % 60), (byte)(seconds % 60), _timerRelays[timer] };
            }

            return Acknowledge;
        }

        static string Hex(byte[] bytes)
        {
            return string.Join(" ", bytes.Select(value => value.ToString("X2")));
        }

        #endregion
    }
}
