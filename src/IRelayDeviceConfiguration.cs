using System;
using System.IO;
namespace Innovative.ProXr
{
    /// <summary>
    /// Provides the configuration for using the device.
    /// </summary>
    public interface IRelayDeviceConfiguration
    {
        /// <summary>
        /// Gets or sets the timespan that the command must finish within.
        /// 
        /// Setting a value of zero would prevent blocking comands
        /// </summary>
        TimeSpan CommandTimeout { get; set; }
        /// <summary>
        /// Connects to the device to send and receive data
        /// </summary>
        /// <returns>true if the device connected; otherwise false</returns>
        bool Connect();

        /// <summary>
        /// Disconnects from the device
        /// </summary>
        /// <returns>true if the device disconnected; otherwise false</returns>
        bool Disconnect();

        /// <summary>
        /// Provides the implementation of the stream that is being used to communicate with
        /// the device.
        /// </summary>
        /// <returns></returns>
        Stream GetStream();
    }
}
