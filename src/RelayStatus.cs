/*
 * Relay states where Unknown is zero, so Off is 1 and On is 2.
 */
namespace Innovative.ProXr
{
    public enum RelayStatus
    {
        Unknown = 0x00,
        Off,
        On
    }
}
