namespace Innovative.ProXr
{
    /// <summary>
    /// A command that takes one parameter
    /// </summary>
    public class RelayCommandSet<TResult, TParameter1> : RelayCommandSet<TResult>
    {
        #region Fields

        IParameterConverter<TParameter1> _parameter1Converter;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the converter that turns the first parameter into bytes
        /// </summary>
        public IParameterConverter<TParameter1> Parameter1Converter
        {
            get { return _parameter1Converter; }
            set { _parameter1Converter = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends the command with its parameter and returns its converted reply
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="parameter1"></param>
        /// <returns></returns>
        public TResult Send(RelayController controller, TParameter1 parameter1)
        {
            return ResponseConverter.Convert(this.SendParameters(controller, Parameter1Converter.Convert(parameter1)));
        }

        #endregion
    }
}
