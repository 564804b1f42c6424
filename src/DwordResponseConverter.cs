namespace Innovative.ProXr
{
    /// <summary>
    /// Reads a 10-bit value from two bytes, MSB then LSB
    /// </summary>
    public class DwordResponseConverter : IResponseConverter<int>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public int Convert(RelayByte[] response)
        {
            return response[0].Value * 256 + response[1].Value;
        }

        #endregion
    }
}
