namespace Innovative.ProXr
{
    /// <summary>
    /// Reads the configuration mode: 0x55 run, 0x56 configuration, 0x57 security lockdown
    /// </summary>
    public class ConfigurationModeResponseConverter : IResponseConverter<ConfigurationMode>
    {
        #region Methods

        /// <summary>
        /// Converts the reply of the device
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public ConfigurationMode Convert(RelayByte[] response)
        {
            switch (response[0].Value)
            {
                case 0x55:
                    return ConfigurationMode.RunMode;
                case 0x56:
                    return ConfigurationMode.ConfigurationMode;
                case 0x57:
                    return ConfigurationMode.SecurityLockdownMode;
                default:
                    return ConfigurationMode.Unknown;
            }
        }

        #endregion
    }
}
