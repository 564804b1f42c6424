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

        #region Methods

        /// <summary>
        /// Sends the command with its parameters and returns its converted reply
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="parameter1"></param>
        /// <param name="parameter2"></param>
        /// <returns></returns>
        public TResult Send(RelayController controller, TParameter1 parameter1, TParameter2 parameter2)
        {
            return ResponseConverter.Convert(this.SendParameters(controller, Parameter1Converter.Convert(parameter1), Parameter2Converter.Convert(parameter2)));
        }

        #endregion
    }
}
