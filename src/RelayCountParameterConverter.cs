namespace Innovative.ProXr
{
    /// <summary>
    /// Sends no byte for RelayCount.Zero, else the count as one byte
    /// </summary>
    public class RelayCountParameterConverter : IParameterConverter<RelayCount>
    {
        #region Methods

        /// <summary>
        /// Converts the parameter into the bytes sent to the device
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public RelayByte[] Convert(RelayCount parameter)
        {
            if (parameter == RelayCount.Zero)
                return new RelayByte[0];

            return new RelayByte[] { (int)parameter };
        }

        #endregion
    }
}
