namespace Innovative.ProXr
{
    /// <summary>
    /// Thrown when an unexpected result is returned from the device
    /// </summary>
    public class UnexpectedResultException : RelayException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public UnexpectedResultException()
            : base(ExceptionMessages.UnexpectedResultException)
        {

        }
    }
}
