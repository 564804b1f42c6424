/*
 * Relay counts from zero to seven, each valued as its own number.
 */
namespace Innovative.ProXr
{
    public enum RelayCount
    {
        Zero = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Six = 6,
        Seven = 7
    }
}
