namespace Innovative.ProXr
{
    /// <summary>
    /// Sends the timer flags as two bytes, LSB then MSB
    /// </summary>
    public class ActivateTimerParameterConverter : IParameterConverter<ActivateTimers>
    {
        #region Methods

        /// <summary>
        /// Converts the parameter into the bytes sent to the device
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public RelayByte[] Convert(ActivateTimers parameter)
        {
            return new WordParameterConverter().Convert((short)parameter);
        }

        #endregion
    }
}
