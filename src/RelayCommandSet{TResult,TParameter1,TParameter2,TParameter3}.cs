namespace Innovative.ProXr
{
    /// <summary>
    /// A command that takes three parameters
    /// </summary>
    public class RelayCommandSet<TResult, TParameter1, TParameter2, TParameter3> : RelayCommandSet<TResult, TParameter1, TParameter2>
    {
        #region Fields

        IParameterConverter<TParameter3> _parameter3Converter;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the converter that turns the third parameter into bytes
        /// </summary>
        public IParameterConverter<TParameter3> Parameter3Converter
        {
            get { return _parameter3Converter; }
            set { _parameter3Converter = value; }
        }

        #endregion
    }
}
