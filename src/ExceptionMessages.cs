/*
 * Holds the fixed message texts of the library's exceptions, as DeviceNotConnectedException and
 * DeviceNullException pass them to RelayException.
 */
namespace Innovative.ProXr
{
    /// <summary>
    /// The messages used by the exceptions of this library
    /// </summary>
    public static class ExceptionMessages
    {
        public const string NoCommandResponseException = "The device did not respond to the command.";
        public const string UnexpectedResultException = "The device returned an unexpected result.";
        public const string UnexpectedParameterValueException = "An unexpected value was passed to the command.";
        /// <summary>
        /// The {0} placeholder must be filled with the rejected value before this text is used.
        /// </summary>
        public const string UnexpectedParameterValueExceptionWithValue = "The value {0} is not allowed for the command.";
        public const string InvalidCommandValueException = "The command value is outside of the range of values.";
        /// <summary>
        /// SendParameters throws ParameterValueMismatchException when a required place gets no
        /// value or values are left over.
        /// </summary>
        public const string ParameterValueMismatchException = "The parameter values do not match the parameters of the command.";
        public const string DeviceNotConnectedException = "The device is not connected.";
        public const string DeviceNullException = "No device configuration has been set.";
    }
}
