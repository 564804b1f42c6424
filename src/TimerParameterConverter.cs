namespace Innovative.ProXr
{
    /// <summary>
    /// Sends a timer as one byte: 0x32 + number for a duration timer, 0x46 + number for a pulse timer
    /// </summary>
    public class TimerParameterConverter : IParameterConverter<RelayTimer>
    {
        #region Methods

        /// <summary>
        /// Converts the parameter into the bytes sent to the device
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public RelayByte[] Convert(RelayTimer parameter)
        {
            if (parameter.Style == RelayTimerStyle.Pulse)
                return new RelayByte[] { 0x46 + parameter.Number };

            return new RelayByte[] { 0x32 + parameter.Number };
        }

        #endregion
    }
}
