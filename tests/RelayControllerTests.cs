/*
 * Exercises RelayController and NetworkDeviceConfiguration over loopback sockets. An empty reply
 * or a silent peer must raise NoCommandResponseException. A failed Connect must not block a later
 * one, null bytes are dropped from commands, and GetStream needs a connection first.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Innovative.ProXr;
using Xunit;

namespace Innovative.ProXr.Tests
{
    public class RelayControllerTests
    {
        [Fact]
        public async Task SendCommandToABoardThatAnswersNothingThrows()
        {
            using (var board = new FakeBoard(new byte[0]))
            {
                // The board closes after writing nothing, yet the command still reached it.
                Assert.Throws<NoCommandResponseException>(() => board.Controller.SendCommand(new RelayByte[] { 0xFE, 0x21 }));
                Assert.Equal(new byte[] { 0xFE, 0x21 }, board.Received[0]);
            }

            // This listener takes connections into its backlog but never reads or answers, so only
            // the 200 ms timeout can end the command.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                var configuration = new NetworkDeviceConfiguration("127.0.0.1", ((IPEndPoint)silent.LocalEndpoint).Port);
                configuration.CommandTimeout = TimeSpan.FromMilliseconds(200);
                var send = Task.Run(() => Assert.Throws<NoCommandResponseException>(() => new RelayController(configuration).SendCommand(new RelayByte[] { 0xFE, 0x21 })));
                // The send runs on its own task and is awaited for at most five seconds, so a
                // command that never times out fails the test instead of hanging it.
                await send.WaitAsync(TimeSpan.FromSeconds(5));
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void ConnectTriesAgainAfterAFailedConnect()
        {
            // Binding and then stopping a listener leaves a port with nothing listening, so the
            // first Connect is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            using (var configuration = new NetworkDeviceConfiguration("127.0.0.1", port))
            {
                Assert.ThrowsAny<SocketException>(() => configuration.Connect());

                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                try
                {
                    // The same configuration connects once a listener is back on that port, so the
                    // earlier failure left it usable.
                    Assert.True(configuration.Connect());
                }
                finally
                {
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void SendCommandLeavesOutNullBytes()
        {
            using (var board = new FakeBoard(new byte[] { 0x55 }))
            {
                // The null entry is skipped, so the board gets just 0xFE, 0x21, and the reply
                // comes back as RelayBytes.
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
