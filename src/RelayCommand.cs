namespace Innovative.ProXr
{
    /// <summary>
    /// Describes one byte place of a command: a fixed byte, a parameter or an optional parameter
    /// </summary>
    public class RelayCommand
    {
        #region Fields

        static RelayCommand _command254 = CreateReadOnlyCommand(0, 0xFE, "Command", "Opens every command.");

        int _index;
        RelayByte[] _allowedValues;
        string _name;
        string _description;
        bool _isReadOnly;
        bool _isOptional;

        #endregion

        #region Constructors

        /// <summary>
        /// Allows you to set the values for the command
        /// </summary>
        /// <param name="index"></param>
        /// <param name="allowedValues"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="isOptional"></param>
        public RelayCommand(int index, RelayByte[] allowedValues, string name, string description, bool isReadOnly, bool isOptional)
        {
            Index = index;
            AllowedValues = allowedValues;
            Name = name;
            Description = description;
            IsReadOnly = isReadOnly;
            IsOptional = isOptional;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the fixed 0xFE at index 0 that opens every command
        /// </summary>
        public static RelayCommand Command254
        {
            get { return _command254; }
        }

        /// <summary>
        /// Gets or sets the place of the byte in the command
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// Gets or sets the values allowed at this place; a read-only command holds its one byte
        /// </summary>
        public RelayByte[] AllowedValues
        {
            get { return _allowedValues; }
            set { _allowedValues = value; }
        }

        /// <summary>
        /// Gets or sets the name of the byte
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the description of the byte
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets whether the byte is fixed rather than a parameter
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }

        /// <summary>
        /// Gets or sets whether the parameter may be left out
        /// </summary>
        public bool IsOptional
        {
            get { return _isOptional; }
            set { _isOptional = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a fixed byte of a command
        /// </summary>
        public static RelayCommand CreateReadOnlyCommand(int index, RelayByte value, string name, string description)
        {
            return new RelayCommand(index, new RelayByte[] { value }, name, description, true, false);
        }

        /// <summary>
        /// Creates a parameter byte that must be sent
        /// </summary>
        public static RelayCommand CreateNonOptionalParameterCommand(int index, RelayByte[] allowedValues, string name, string description)
        {
            return new RelayCommand(index, allowedValues, name, description, false, false);
        }

        /// <summary>
        /// Creates a parameter byte that may be left out
        /// </summary>
        public static RelayCommand CreateOptionalParameterCommand(int index, RelayByte[] allowedValues, string name, string description)
        {
            return new RelayCommand(index, allowedValues, name, description, false, true);
        }

        #endregion
    }
}
