namespace Innovative.ProXr
{
    /// <summary>
    /// Represents all of the different configuratin modes for the device
    /// </summary>
    public enum ConfigurationMode
    {
        /// <summary>
        /// Zero is Unknown, which is also the default for an unset field.
        /// </summary>
        Unknown = 0,
        RunMode = 1,
        ConfigurationMode = 2,
        SecurityLockdownMode = 3
    }
}
