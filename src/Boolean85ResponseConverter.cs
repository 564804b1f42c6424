namespace Innovative.ProXr
{
    /// <summary>
    /// True when the reply is exactly one byte 0x55
    /// </summary>
    public class Boolean85ResponseConverter : IResponseConverter<bool>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public bool Convert(RelayByte[] response)
        {
            return response.Length == 1 && response[0].Value == 0x55;
        }

        #endregion
    }
}
