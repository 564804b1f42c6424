namespace Innovative.ProXr
{
    /// <summary>
    /// EightBit is 0, so an unset value defaults to the eight-bit resolution.
    /// </summary>
    public enum ProXrResolution
    {
        /// <summary>
        /// Devices with 8 relays only are supported by this resolution
        /// </summary>
        EightBit = 0,
        /// <summary>
        /// Devices with 16 and 32 relays are supported by this resolution
        /// </summary>
        TenBit = 1
    }
}
