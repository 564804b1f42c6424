namespace Innovative.ProXr
{
    /// <summary>
    /// Reads the reply two bytes at a time, each pair MSB then LSB
    /// </summary>
    public class DwordArrayResponseConverter : IResponseConverter<int[]>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public int[] Convert(RelayByte[] response)
        {
            int[] values = new int[response.Length / 2];

            for (int i = 0; i < values.Length; i++)
            {
                values[i] = response[i * 2].Value * 256 + response[i * 2 + 1].Value;
            }

            return values;
        }

        #endregion
    }
}
