namespace Innovative.ProXr
{
    /// <summary>
    /// Thrown when the command values are outside of the range of values
    /// </summary>
    public class InvalidCommandValueException : RelayException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public InvalidCommandValueException()
            : base(ExceptionMessages.InvalidCommandValueException)
        {

        }
    }
}
