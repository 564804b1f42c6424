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
            var converter = new DwordResponseConverter();
            int[] values = new int[response.Length / 2];

            for (int i = 0; i < values.Length; i++)
            {
                values[i] = converter.Convert(new RelayByte[] { response[i * 2], response[i * 2 + 1] });
            }

            return values;
        }

        #endregion
    }
}
