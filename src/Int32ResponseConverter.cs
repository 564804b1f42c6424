namespace Innovative.ProXr
{
    /// <summary>
    /// Reads the first byte of the reply
    /// </summary>
    public class Int32ResponseConverter : IResponseConverter<int>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public int Convert(RelayByte[] response)
        {
            return response[0].Value;
        }

        #endregion
    }
}
