namespace Innovative.ProXr
{
    /// <summary>
    /// Sends a word as two bytes, LSB then MSB
    /// </summary>
    public class WordParameterConverter : IParameterConverter<short>
    {
        #region Methods

        /// <summary>
        /// Converts the parameter into the bytes sent to the device
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public RelayByte[] Convert(short parameter)
        {
            return new RelayByte[] { parameter & 0xFF, (parameter >> 8) & 0xFF };
        }

        #endregion
    }
}
