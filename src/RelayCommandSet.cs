namespace Innovative.ProXr
{
    /// <summary>
    /// A command of the device: the bytes it is made of and the replies it may get
    /// </summary>
    public class RelayCommandSet
    {
        #region Fields

        RelayCommand[] _commands = new RelayCommand[0];
        RelayByte[] _expectedResults = new RelayByte[0];

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the byte places of the command, in the order they are sent
        /// </summary>
        public RelayCommand[] Commands
        {
            get { return _commands; }
            set { _commands = value; }
        }

        /// <summary>
        /// Gets or sets the reply bytes the device may send; empty allows any reply
        /// </summary>
        public RelayByte[] ExpectedResults
        {
            get { return _expectedResults; }
            set { _expectedResults = value; }
        }

        #endregion
    }
}
