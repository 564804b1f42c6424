using System;

namespace Innovative.ProXr
{
    /// <summary>
    /// Base of the exceptions thrown while talking to the device
    /// </summary>
    public class RelayException : Exception
    {
        /// <summary>
        /// Allows you to set the message for the exception
        /// </summary>
        /// <param name="message"></param>
        public RelayException(string message)
            : base(message)
        {

        }
    }
}
