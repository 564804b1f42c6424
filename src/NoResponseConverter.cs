namespace Innovative.ProXr
{
    /// <summary>
    /// For commands whose reply carries no value
    /// </summary>
    public class NoResponseConverter : IResponseConverter<Response>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public Response Convert(RelayByte[] response)
        {
            return Response.None;
        }

        #endregion
    }
}
