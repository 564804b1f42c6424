namespace Innovative.ProXr
{
    /// <summary>
    /// Thrown when an unexpected value is passed to a command
    /// </summary>
    public class UnexpectedParameterValueException : RelayException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public UnexpectedParameterValueException()
            : base(ExceptionMessages.UnexpectedParameterValueException)
        {

        }

        /// <summary>
        /// Allows you to pass the value that is unexpected
        /// </summary>
        /// <param name="value"></param>
        public UnexpectedParameterValueException(byte value)
            : base(string.Format(ExceptionMessages.UnexpectedParameterValueExceptionWithValue, value))
        {

        }
    }
}
