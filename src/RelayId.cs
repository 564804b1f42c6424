namespace Innovative.ProXr
{
    /// <summary>
    /// Raw values for each relay
    /// </summary>
    public enum RelayId : byte
    {
        /// <summary>
        /// Backed by byte, so a member can be cast straight to a single command byte; None is 0.
        /// </summary>
        None = 0,
        Relay1 = 1,
        Relay2 = 2,
        Relay3 = 3,
        Relay4 = 4,
        Relay5 = 5,
        Relay6 = 6,
        Relay7 = 7,
        Relay8 = 8
    }
}
