namespace Innovative.ProXr
{
    /// <summary>
    /// Sends an int as one byte
    /// </summary>
    public class Int32ParameterConverter : IParameterConverter<int>
    {
        #region Methods

        /// <summary>
        /// Converts the parameter into the bytes sent to the device
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public RelayByte[] Convert(int parameter)
        {
            if (parameter < 0 || parameter > 255)
                throw new InvalidCommandValueException();

            return new RelayByte[] { parameter };
        }

        #endregion
    }
}
