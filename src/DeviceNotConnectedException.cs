namespace Innovative.ProXr
{
    /// <summary>
    /// Thrown when the stream of a device is requested before the device is connected
    /// </summary>
    public class DeviceNotConnectedException : RelayException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DeviceNotConnectedException()
            : base(ExceptionMessages.DeviceNotConnectedException)
        {

        }
    }
}
