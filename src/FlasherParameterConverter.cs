namespace Innovative.ProXr
{
    /// <summary>
    /// Sends the number of the flasher as one byte
    /// </summary>
    public class FlasherParameterConverter : IParameterConverter<Flasher>
    {
        #region Methods

        /// <summary>
        /// Converts the parameter into the bytes sent to the device
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public RelayByte[] Convert(Flasher parameter)
        {
            return new RelayByte[] { (int)parameter };
        }

        #endregion
    }
}
