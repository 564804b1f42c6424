using System;

namespace Innovative.ProXr
{
    /// <summary>
    /// The timers of the device as flags, bit n for timer n
    /// </summary>
    [Flags]
    public enum ActivateTimers
    {
        None = 0,
        TimerZero = 0x0001,
        TimerOne = 0x0002,
        TimerTwo = 0x0004,
        TimerThree = 0x0008,
        TimerFour = 0x0010,
        TimerFive = 0x0020,
        TimerSix = 0x0040,
        TimerSeven = 0x0080,
        TimerEight = 0x0100,
        TimerNine = 0x0200,
        TimerTen = 0x0400,
        TimerEleven = 0x0800,
        TimerTwelve = 0x1000,
        TimerThirteen = 0x2000,
        TimerFourteen = 0x4000,
        TimerFifteen = 0x8000
    }
}
