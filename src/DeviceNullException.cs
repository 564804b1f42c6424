namespace Innovative.ProXr
{
    /// <summary>
    /// Thrown when a command is sent without a device configuration
    /// </summary>
    public class DeviceNullException : RelayException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DeviceNullException()
            : base(ExceptionMessages.DeviceNullException)
        {

        }
    }
}
