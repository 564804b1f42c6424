using System;
using System.IO;
using System.Linq;

namespace Innovative.ProXr
{
    /// <summary>
    /// Provides the opportunity to send and receive information from the device
    /// </summary>
    public class RelayController
    {
        #region Fields

        IRelayDeviceConfiguration _configuration;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public RelayController()
        {

        }

        /// <summary>
        /// Allows you to set the configuration for the device
        /// </summary>
        /// <param name="configuration"></param>
        public RelayController(IRelayDeviceConfiguration configuration)
        {
            Configuration = configuration;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the configuration used to communicate with the device.
        /// </summary>
        public IRelayDeviceConfiguration Configuration
        {
            get { return _configuration; }
            set { _configuration = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends a command to the underlying IO device and returns the response from the device
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public RelayByte[] SendCommand(RelayByte[] data)
        {
            // Stays empty when Connect returns false, so callers get an empty array instead of an
            // exception in that case.
            RelayByte[] result = new RelayByte[0];
            try
            {
                // Each command opens its own connection and the finally block closes it, so no
                // connection outlives a call.
                if (Configuration.Connect())
                {
                    using (Stream stream = Configuration.GetStream())
                    {
                        // ToByteArray drops null entries, so the count is the converted bytes' own
                        // length.
                        byte[] bytes = data.ToByteArray();
                        stream.Write(bytes, 0, bytes.Length);

                        result = this.ReadStream(stream);

                        // An empty read means the device sent nothing back before closing or
                        // within the command timeout, which is reported as a missing response.
                        if (result.Length == 0)
                        {
                            throw new NoCommandResponseException();
                        }

                        stream.Close();
                    }
                }
            }
            finally
            {
                // Runs even when Connect, Write or the read throws, so the client is always
                // released.
                this.Configuration.Disconnect();

            }

            return result;
        }

        #endregion

        #region Internals

        internal RelayByte[] ReadStream(Stream stream)
        {
            RelayByte[] response = new RelayByte[0];

            // At most 512 bytes are taken from a single read; any longer or later reply is not
            // collected.
            byte[] buffer = new byte[512];
            IAsyncResult asyncResult = stream.BeginRead(buffer, 0, buffer.Length, null, null);
            // Nothing read within the command timeout gives an empty response; SendCommand reports
            // it as a missing response and its Disconnect ends the pending read.
            if (!asyncResult.AsyncWaitHandle.WaitOne(Configuration.CommandTimeout))
                return response;

            int actual = stream.EndRead(asyncResult);

            byte[] actualResponse = new byte[actual];
            // Only the bytes actually received are kept, so the result length matches the reply.
            Array.Copy(buffer, actualResponse, actual);

            // convert raw byte array into RelayByte objects
            var converted = from value in actualResponse
                            select new RelayByte(value);

            response = converted.ToArray();

            return response;
        }

        #endregion

    }
}
