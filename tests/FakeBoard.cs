/*
 * Stands in for a relay board on a loopback TCP port. A background task accepts one connection at
 * a time, reads a single chunk from it, stores that chunk and writes back the queued reply before
 * closing. Tests reach the board through Configuration or Controller and inspect Received
 * afterwards. Dispose stops the listener, which ends the serving loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Innovative.ProXr;

namespace Innovative.ProXr.Tests
{
    /// <summary>
    /// A loopback listener for the tests: records the bytes of each connection and answers the
    /// next reply the test gave it (the last one again once they run out; an empty one answers nothing).
    /// </summary>
    sealed class FakeBoard : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; Configuration reads the port actually bound.
        /// </summary>
        readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Queue<byte[]> _replies;
        readonly ConcurrentQueue<byte[]> _received = new ConcurrentQueue<byte[]>();

        public FakeBoard(params byte[][] replies)
        {
            _replies = new Queue<byte[]>(replies);
            _listener.Start();
            // The task is LongRunning because Serve blocks in AcceptTcpClient for the board's
            // whole life.
            Task.Factory.StartNew(Serve, TaskCreationOptions.LongRunning);
        }

        public NetworkDeviceConfiguration Configuration
        {
            // Each access makes a new configuration with a ten-second command timeout, and through
            // Controller a new controller.
            get { return new NetworkDeviceConfiguration("127.0.0.1", ((IPEndPoint)_listener.LocalEndpoint).Port) { CommandTimeout = TimeSpan.FromSeconds(10) }; }
        }

        public RelayController Controller
        {
            get { return new RelayController(Configuration); }
        }

        public byte[][] Received
        {
            // A snapshot copy, one entry per connection in arrival order.
            get { return _received.ToArray(); }
        }

        void Serve()
        {
            while (true)
            {
                TcpClient client;
                // Stop makes the blocked accept throw one of these, which is how the loop ends.
                try { client = _listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }

                using (client)
                {
                    var stream = client.GetStream();
                    var buffer = new byte[512];
                    // One Read per connection, up to 512 bytes; its chunk is stored even when
                    // empty.
                    int count = stream.Read(buffer, 0, buffer.Length);
                    _received.Enqueue(buffer[..count]);
                    var reply = _replies.Count > 1 ? _replies.Dequeue() : _replies.Peek();
                    // The connection closes when client is disposed right after this write.
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
