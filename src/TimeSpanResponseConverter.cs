using System;

namespace Innovative.ProXr
{
    /// <summary>
    /// Reads hours, minutes and seconds from the first three bytes of the reply
    /// </summary>
    public class TimeSpanResponseConverter : IResponseConverter<TimeSpan>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public TimeSpan Convert(RelayByte[] response)
        {
            return new TimeSpan(response[0].Value, response[1].Value, response[2].Value);
        }

        #endregion
    }
}
