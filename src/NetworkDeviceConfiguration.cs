using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Innovative.ProXr
{
    /// <summary>
    /// Provides configuration for using a device that is connected via the network interface
    /// </summary>
    public class NetworkDeviceConfiguration : DisposableBase, IRelayDeviceConfiguration
    {
        #region Fields

        IPAddress _ipAddress;
        TcpClient _client;
        int _port = 2101;
        /// <summary>
        /// Applied to both the send and receive timeouts when a client is created.
        /// </summary>
        TimeSpan _commandTimeout = TimeSpan.FromMilliseconds(1000);

        #endregion

        #region Constructors

        /// <summary>
        /// Allows you to set the values for the configuration
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        public NetworkDeviceConfiguration(string ipAddress = "127.0.0.1", int port = 2101)
        {
            // An unparsable address throws a FormatException from IPAddress.Parse.
            IpAddress = IPAddress.Parse(ipAddress);
            Port = port;
        }

        /// <summary>
        /// Allows you to set the values for the configuration
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        public NetworkDeviceConfiguration(IPAddress ipAddress, int port = 2101)
        {
            IpAddress = ipAddress;
            Port = port;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the port where the network device is listening
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// Gets or sets the ipaddress that the device is listening on
        /// </summary>
        public System.Net.IPAddress IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// Returns the combination of the ipaddress and port well formatted
        /// </summary>
        public IPEndPoint EndPoint
        {
            get
            {
                // A new IPEndPoint is built on each read from the current address and port.
                return new IPEndPoint(IpAddress, Port);
            }
        }

        /// <summary>
        /// Gets or sets the general timeout for commands that are sent and received
        /// </summary>
        public TimeSpan CommandTimeout
        {
            get { return _commandTimeout; }
            set { _commandTimeout = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Connects to the device for read and/or writting
        /// </summary>
        /// <returns></returns>
        public bool Connect()
        {
            var result = false;

            // Returns false without reconnecting if a client already exists, so a second Connect
            // before Disconnect reports failure.
            if (_client == null)
            {
                _client = new TcpClient();
                // Timeouts are copied only at creation; changing CommandTimeout later affects only
                // the next connection.
                _client.ReceiveTimeout = (int)this.CommandTimeout.TotalMilliseconds;
                _client.SendTimeout = (int)this.CommandTimeout.TotalMilliseconds;
                // A refused or unreachable connection throws here rather than returning false; the
                // unconnected client is released first, so a retry creates a new one.
                try
                {
                    _client.Connect(IpAddress, Port);
                }
                catch
                {
                    this.Disconnect();
                    throw;
                }
                result = _client.Connected;
            }

            return result;
        }

        /// <summary>
        /// Disconnects from the device open the tcp client
        /// </summary>
        /// <returns></returns>
        public bool Disconnect()
        {
            bool result = false;

            // Calling this twice is harmless; the second call returns false.
            if (_client != null)
            {
                _client.Close();
                _client.Dispose();
                // Clearing the field is what lets the next Connect create a new client.
                _client = null;

                result = true;
            }

            return result;
        }

        /// <summary>
        /// Implementation that returns the IO.Stream for the device 
        /// </summary>
        /// <returns></returns>
        public Stream GetStream()
        {
            Stream stream;

            if (_client != null && _client.Connected)
            {
                stream = _client.GetStream();
            }
            else
            {
                throw new DeviceNotConnectedException();
            }

            return stream;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Clean-up objects
        /// </summary>
        protected override void OnDisposeManagedObjects()
        {
            // Disconnect runs before the base cleanup so the socket is closed while this object is
            // still intact.
            this.Disconnect();
            base.OnDisposeManagedObjects();
        }

        #endregion
    }
}
