using System.Linq;

namespace Innovative.ProXr
{
    /// <summary>
    /// Reads every byte of the reply
    /// </summary>
    public class Int32ArrayResponseConverter : IResponseConverter<int[]>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public int[] Convert(RelayByte[] response)
        {
            return response.Select(value => (int)value.Value).ToArray();
        }

        #endregion
    }
}
