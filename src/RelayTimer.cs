namespace Innovative.ProXr
{
    /// <summary>
    /// One of the timers of the device and the way it switches its relay
    /// </summary>
    public class RelayTimer
    {
        #region Fields

        int _number;
        RelayTimerStyle _style;

        #endregion

        #region Constructors

        /// <summary>
        /// Allows you to set the timer and its style
        /// </summary>
        /// <param name="number">The timer, 0 - 15</param>
        /// <param name="style"></param>
        public RelayTimer(int number, RelayTimerStyle style)
        {
            Number = number;
            Style = style;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the number of the timer, 0 - 15
        /// </summary>
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Gets or sets whether the timer is a duration or a pulse timer
        /// </summary>
        public RelayTimerStyle Style
        {
            get { return _style; }
            set { _style = value; }
        }

        #endregion
    }
}
