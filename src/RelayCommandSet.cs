using System.Collections.Generic;
using System.Linq;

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

        #region Methods

        /// <summary>
        /// Sends the command through the controller and returns the reply bytes
        /// </summary>
        /// <param name="controller"></param>
        /// <returns></returns>
        public RelayByte[] Send(RelayController controller)
        {
            return this.SendParameters(controller);
        }

        /// <summary>
        /// Puts the converted parameters, in order, into the parameter places of the command, sends
        /// it and checks the reply against ExpectedResults
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="parameters">The bytes of each parameter, in parameter order</param>
        /// <returns>the reply bytes</returns>
        protected RelayByte[] SendParameters(RelayController controller, params RelayByte[][] parameters)
        {
            var values = parameters.SelectMany(parameter => parameter).ToArray();
            var command = new List<RelayByte>();
            int next = 0;

            // The order of Commands counts, not Index.
            foreach (var place in Commands)
            {
                if (place.IsReadOnly)
                {
                    command.Add(place.AllowedValues[0]);
                }
                else if (next < values.Length)
                {
                    // RelayByte compares by reference, so the values are compared.
                    var value = values[next++];
                    if (!place.AllowedValues.ToByteArray().Contains(value.Value))
                        throw new UnexpectedParameterValueException(value);

                    command.Add(value);
                }
                else if (!place.IsOptional)
                {
                    throw new ParameterValueMismatchException();
                }
            }

            if (next < values.Length)
                throw new ParameterValueMismatchException();

            var response = controller.SendCommand(command.ToArray());

            if (ExpectedResults.Length > 0 && response.ToByteArray().Except(ExpectedResults.ToByteArray()).Any())
                throw new UnexpectedResultException();

            return response;
        }

        #endregion
    }
}
