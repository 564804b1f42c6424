namespace Innovative.ProXr
{
    /// <summary>
    /// Represents a byte for the specific ProXr device
    /// </summary>
    public class RelayByte
    {
        #region Fields

        /// <summary>
        /// Defaults to zero when the parameterless constructor is used.
        /// </summary>
        byte _value;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public RelayByte()
        {

        }

        /// <summary>
        /// Sets the initial value of the byte
        /// </summary>
        /// <param name="value"></param>
        public RelayByte(byte value)
        {
            Value = value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the underlying value for the byte
        /// </summary>
        public byte Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Each field is a one-element array built through the int conversion; the arrays are
        /// shared and mutable, so changing an element affects every user.
        /// </summary>
        public static class RelayCounts
        {
            public static RelayByte[] One = { 1 };
            public static RelayByte[] Two = { 2 };
            public static RelayByte[] Three = { 3 };
            public static RelayByte[] Four = { 4 };
            public static RelayByte[] Five = { 5 };
            public static RelayByte[] Six = { 6 };
            public static RelayByte[] Seven = { 7 };

        }

        #endregion

        #region Operators

        /// <summary>
        /// Allows for you to implicitly cast a byte value to a RelayByte 
        /// </summary>
        /// <param name="value"></param>
        public static implicit operator RelayByte(byte value)
        {
            return new RelayByte(value);
        }

        /// <summary>
        /// Allows you to cast a RelayByte into a byte value
        /// </summary>
        /// <param name="value"></param>
        public static implicit operator byte(RelayByte value)
        {
            // A null RelayByte throws here, since Value is read without a check.
            return value.Value;
        }

        /// <summary>
        /// Values outside 0 to 255 are truncated to the low eight bits, so 256 becomes 0 and 257
        /// becomes 1.
        /// </summary>
        public static implicit operator RelayByte(int value)
        {
            return new RelayByte((byte)value);
        }

        #endregion

        /// <summary>
        /// Equals is not overridden, so two instances with the same Value share a hash code but
        /// still compare by reference.
        /// </summary>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("byte[{0}]", this.Value);
        }
    }
}
