namespace Innovative.ProXr
{
    /// <summary>
    /// A command that takes two parameters
    /// </summary>
    public class RelayCommandSet<TResult, TParameter1, TParameter2> : RelayCommandSet<TResult, TParameter1>
    {
        #region Fields

        IParameterConverter<TParameter2> _parameter2Converter;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the converter that turns the second parameter into bytes
        /// </summary>
        public IParameterConverter<TParameter2> Parameter2Converter
        {
            get { return _parameter2Converter; }
            set { _parameter2Converter = value; }
        }

        #endregion
    }
}
