namespace Innovative.ProXr
{
    /// <summary>
    /// Reads a relay status from a one-byte reply: 0x01 on, 0x00 off
    /// </summary>
    public class RelayStatusResponseConverter : IResponseConverter<RelayStatus>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public RelayStatus Convert(RelayByte[] response)
        {
            var status = RelayStatus.Unknown;

            if (response.Length == 1)
            {
                if (response[0].Value == 0x01)
                    status = RelayStatus.On;
                else if (response[0].Value == 0x00)
                    status = RelayStatus.Off;
            }

            return status;
        }

        #endregion
    }
}
