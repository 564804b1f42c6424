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

        #region Methods

        /// <summary>
        /// Sends the command with its parameters and returns its converted reply
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="parameter1"></param>
        /// <param name="parameter2"></param>
        /// <param name="parameter3"></param>
        /// <returns></returns>
        public TResult Send(RelayController controller, TParameter1 parameter1, TParameter2 parameter2, TParameter3 parameter3)
        {
            return ResponseConverter.Convert(this.SendParameters(controller, Parameter1Converter.Convert(parameter1), Parameter2Converter.Convert(parameter2), Parameter3Converter.Convert(parameter3)));
        }

        #endregion
    }
}
