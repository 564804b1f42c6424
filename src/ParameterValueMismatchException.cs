namespace Innovative.ProXr
{
    /// <summary>
    /// Thrown when the values do not match
    /// </summary>
    public class ParameterValueMismatchException : RelayException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ParameterValueMismatchException()
            : base(ExceptionMessages.ParameterValueMismatchException)
        {

        }
    }
}
