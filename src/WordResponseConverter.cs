namespace Innovative.ProXr
{
    /// <summary>
    /// Reads a word from two bytes, LSB then MSB
    /// </summary>
    public class WordResponseConverter : IResponseConverter<short>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public short Convert(RelayByte[] response)
        {
            return (short)(response[0].Value + response[1].Value * 256);
        }

        #endregion
    }
}
