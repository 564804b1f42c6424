namespace Innovative.ProXr
{
    /// <summary>
    /// Determines the type of timer that is enabled for a given relay
    /// </summary>
    public enum RelayTimerStyle
    {
        /// <summary>
        /// In a duration timer once the timer expires the relay is turned off
        /// </summary>
        Duration = 0,
        /// <summary>
        /// In a pulse timer once the timer expires the state of the relay inverts
        /// </summary>
        Pulse = 1
    }
}
