namespace Innovative.ProXr
{
    /// <summary>
    /// Specifies which flasher is started for relay one 
    /// </summary>
    public enum Flasher
    {
        /// <summary>
        /// Numbering starts at 1, so default(Flasher) is 0 and matches no member.
        /// </summary>
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Six = 6,
        Seven = 7
    }
}
