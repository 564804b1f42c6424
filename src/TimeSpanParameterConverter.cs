using System;

namespace Innovative.ProXr
{
    /// <summary>
    /// Sends whole hours, minutes and seconds, one byte each
    /// </summary>
    public class TimeSpanParameterConverter : IParameterConverter<TimeSpan>
    {
        #region Methods

        /// <summary>
        /// Converts the parameter into the bytes sent to the device
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public RelayByte[] Convert(TimeSpan parameter)
        {
            var converter = new Int32ParameterConverter();

            return converter.Convert((int)parameter.TotalHours)
                .AppendBytes(converter.Convert(parameter.Minutes))
                .AppendBytes(converter.Convert(parameter.Seconds));
        }

        #endregion
    }
}
