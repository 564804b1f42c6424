namespace Innovative.ProXr
{
    /// <summary>
    /// A command whose reply is converted into a typed result
    /// </summary>
    public class RelayCommandSet<TResult> : RelayCommandSet
    {
        #region Fields

        IResponseConverter<TResult> _responseConverter;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the converter that turns the reply into the result
        /// </summary>
        public IResponseConverter<TResult> ResponseConverter
        {
            get { return _responseConverter; }
            set { _responseConverter = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends the command and returns its converted reply
        /// </summary>
        /// <param name="controller"></param>
        /// <returns></returns>
        public new TResult Send(RelayController controller)
        {
            return ResponseConverter.Convert(this.SendParameters(controller));
        }

        #endregion
    }
}
