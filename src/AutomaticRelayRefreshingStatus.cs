/*
 * Names three states of automatic relay refreshing.
 */
namespace Innovative.ProXr
{
    public enum AutomaticRelayRefreshingStatus
    {
        /// <summary>
        /// This is zero, so a default value of this type reads On.
        /// </summary>
        On = 0,
        Off = 1,
        Unknown = 2,
    }
}
