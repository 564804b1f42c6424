namespace Innovative.ProXr
{
    /// <summary>
    /// Thrown when no response is returned from the device after a command is sent
    /// </summary>
    public class NoCommandResponseException : RelayException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public NoCommandResponseException()
            : base(ExceptionMessages.NoCommandResponseException)
        {

        }
    }
}
