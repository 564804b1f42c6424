namespace Innovative.ProXr
{
    /// <summary>
    /// Reads the automatic relay refreshing status: 0 on, 1 off
    /// </summary>
    public class AutomaticRelayRefreshingStatusResponseConverter : IResponseConverter<AutomaticRelayRefreshingStatus>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public AutomaticRelayRefreshingStatus Convert(RelayByte[] response)
        {
            switch (response[0].Value)
            {
                case 0:
                    return AutomaticRelayRefreshingStatus.On;
                case 1:
                    return AutomaticRelayRefreshingStatus.Off;
                default:
                    return AutomaticRelayRefreshingStatus.Unknown;
            }
        }

        #endregion
    }
}
