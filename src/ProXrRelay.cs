using System;
using System.Collections.Generic;

namespace Innovative.ProXr
{
    /// <summary>
    /// A class that represents a single USB-RLYxx relay. 
    /// </summary>
    public class ProXrRelay
    {
        #region Private Properties

        private int _relayId;
        private RelayCount _relayCount;
        private RelayStatus _relayStatus;

        private IRelayDeviceConfiguration _deviceConfiguration;
        private RelayController _device;

        private int _bankId;

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProXrRelay"/> class.
        /// </summary>
        public ProXrRelay()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProXrRelay"/> class.
        /// </summary>
        public ProXrRelay(IRelayDeviceConfiguration deviceConfiguration)
        {
            DeviceConfiguration = deviceConfiguration;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProXrRelay"/> class.
        /// </summary>
        public ProXrRelay(IRelayDeviceConfiguration deviceConfiguration, int bank)
        {
            DeviceConfiguration = deviceConfiguration;
            BankId = bank;
        }


        /// <summary>
        /// The device configuration that has all of the relevent settings for communication to the device.
        /// <remarks>Setting this will reset the internal Device, causing a new object to be created on the Device request. (See: Device)</remarks>
        /// </summary>
        public IRelayDeviceConfiguration DeviceConfiguration
        {
            get { return _deviceConfiguration; }
            set
            {
                _deviceConfiguration = value;
                // Dropping the cached controller makes the next Device access build a new
                // RelayController from this configuration, so it never talks through a controller
                // made from an older one.
                _device = null;
            }
        }

        /// <summary>
        /// The bank ID in between 0 - 255.
        /// <remarks>Normally you will only have a bank of 0, but it can be up to 255.</remarks>
        /// </summary>
        public int BankId
        {
            get { return _bankId; }
            set
            {
                // The bank is sent to the device as a single byte, so only 0 to 255 is accepted.
                if (value >= 0 && value <= 255)
                    _bankId = value;
                else
                    throw new ArgumentOutOfRangeException("Bank", "The Bank must be a value between 0 and 255.");
            }
        }

        /// <summary>
        /// The relay ID (index) for the relay.
        /// <remarks>Can be a value from 0 - 7.  Relatively equal to the "one" number in the device, ie USB-RLY08 is a 8 relay device and so the indexes are 0 to 7.</remarks>
        /// </summary>
        public int RelayId
        {
            get { return _relayId; }
            set
            {
                if (value >= 0 && value <= 7)
                    _relayId = value;
                else
                    throw new ArgumentOutOfRangeException("RelayId", "The Relay ID must be a value between 0 and 7.");
            }
        }

        /// <summary>
        /// The number of relays that should be affected.  If you just want one then it should be set to 0. (relative index, so 0 is 1 relay, 1 is 2 relays and so on.)
        /// <remarks>If you are not going to affect a single relay, but a range of them, then this needs to be set.  If a single relay is needed, use The RelayId instead.</remarks>
        /// </summary>
        public RelayCount RelayCount 
        {
            get { return _relayCount; }
            set
            {
                // The range may not run past index 7. For example, RelayId 5 gives max 2, allowing
                // counts 0 to 2.
                var max = 7 - RelayId;

                if (value < 0 || (int)value > max)
                    throw new ArgumentOutOfRangeException("RelayCount", string.Format("The Relay Count must be greater than zero and less than or equal {0}.", max));

                // Stored only once it is checked, so a rejected count is never sent.
                _relayCount = value;
            }
        }

        /// <summary>
        /// The RelayStatus which is either RelayStatus.On or RelayStatus.Off.
        /// </summary>
        public RelayStatus RelayStatus
        {
            get { return _relayStatus; }
            set
            {
                _relayStatus = value;
            }
        }

        /// <summary>
        /// The underlying RelayController device.  Can be used for lower level communications if needed.
        /// </summary>
        public RelayController Device
        {
            get
            {
                // The controller is created on first use and reused after that, until
                // DeviceConfiguration is set again.
                if (_device == null)
                {
                    _device = new RelayController(DeviceConfiguration);
                }
                return _device;
            }
        }


        /// <summary>
        /// Sets the status of the relay(s) based on the internal properties.
        /// <remarks>If you only have one relay, you can also use the SetStatus override to send the basic instructions to the device.</remarks>
        /// </summary>
        /// <returns>True if connected, or false if not.</returns>
        public bool SetStatus()
        {
            var success = false;

            // With no configuration there is nothing to build a controller from, so this throws
            // rather than returning false.
            if (DeviceConfiguration != null)
            {
                // The reply is taken as an acknowledgement only when it is exactly one byte equal
                // to 0x55. Any other length or value leaves the result false, with no exception.
                var bytes = Device.SendCommand(this.SetStatusCommandBytes());

                if (bytes.Length == 1)
                {
                    if ((byte)bytes[0] == 0x55)
                    {
                        success = true;
                    }
                }
            }
            else
                throw new DeviceNullException();

            return success;
        }

        /// <summary>
        /// Sets the status of the relay(s) based on the internal properties except for 
        /// the RelayId which can be provided (setting the RelayId property internally as a result).
        /// </summary>
        /// <returns>True if connected, or false if not.</returns>
        public bool SetStatus(int relayId)
        {
            // The properties are set first and SetStatus() reads them. The new RelayId stays on
            // the instance after the call.
            RelayId = relayId;
            return SetStatus();
        }

        /// <summary>
        /// Sets the desired status for the RelayId provided and sends the 
        /// appropriate instructions to the device.
        /// </summary>
        /// <returns>True if connected, or false if not.</returns>
        public bool SetStatus(int relayId, RelayStatus relayStatus)
        {
            RelayId = relayId;
            // RelayStatus and RelayId stay on the instance, so a later parameterless SetStatus()
            // repeats this command.
            RelayStatus = relayStatus;
            return SetStatus();
        }

        /// <summary>
        /// Sets the desired status for the BankId and RelayId provided and sends the 
        /// appropriate instructions to the device.
        /// </summary>
        /// <returns>True if connected, or false if not.</returns>
        public bool SetStatus(int bankId, int relayId, RelayStatus relayStatus)
        {
            // BankId is validated before RelayId, so an out-of-range bank throws before the relay
            // is touched.
            BankId = bankId;
            RelayId = relayId;
            RelayStatus = relayStatus;
            return SetStatus();
        }

        /// <summary>
        /// Gets the status of the desired RelayId and sends the appropriate instructions to the to the device
        /// while returning the appropriate value from the relay.
        /// </summary>
        /// <returns>Unknown, On, or Off</returns>
        public RelayStatus GetStatus()
        {
            var status = RelayStatus.Unknown;

            if (DeviceConfiguration != null)
            {
                var bytes = Device.SendCommand(this.GetStatusCommandBytes());

                // Only a one-byte reply is interpreted. For other lengths the result is Unknown
                // and the RelayStatus property keeps its previous value.
                if (bytes.Length == 1)
                {
                    if ((byte)bytes[0] == 0x01)
                    {
                        this.RelayStatus = RelayStatus.On;
                        status = RelayStatus.On;
                    }
                    else if ((byte)bytes[0] == 0x00)
                    {
                        this.RelayStatus = RelayStatus.Off;
                        status = RelayStatus.Off;
                    }
                    else
                    {
                        // A single byte other than 0 or 1 is stored as Unknown, so the property
                        // matches what is returned.
                        this.RelayStatus = RelayStatus.Unknown;
                        status = RelayStatus.Unknown;
                    }
                }
            }
            else
                throw new DeviceNullException();

            return status;
        }

        /// <summary>
        /// Gets the status of the desired RelayId and sends the appropriate instructions to the to the device
        /// while returning the appropriate value from the relay.
        /// </summary>
        /// <returns>Unknown, On, or Off</returns>
        public RelayStatus GetStatus(int relayId)
        {
            this.RelayId = relayId;
            return GetStatus();
        }

        /// <summary>
        /// Gets the status of the desired BankId and RelayId and sends the appropriate instructions to the to the device
        /// while returning the appropriate value from the relay.
        /// </summary>
        /// <returns>Unknown, On, or Off</returns>
        public RelayStatus GetStatus(int bankId, int relayId)
        {
            this.BankId = bankId;
            this.RelayId = relayId;
            return GetStatus();
        }

        #region Internals

        internal RelayByte[] SetStatusCommandBytes()
        {
            var list = new List<RelayByte>();

            // Every command starts with the 0xfe prefix byte.
            list.Add(0xfe);

            // The relay index is added to a base opcode: 0x6c for on and 0x64 for off. For
            // example, RelayId 3 on gives 0x6f, and off gives 0x67.
            if (this.RelayStatus == RelayStatus.On)
                list.Add(this.RelayId + 0x6c);
            else if (this.RelayStatus == RelayStatus.Off)
                list.Add(this.RelayId + 0x64);
            else
                throw new ArgumentException("parameter.RelayStatus", "A valid status must be set.");

            // The bank byte always follows the opcode.
            list.Add(this.BankId);

            // A count of 0 means a single relay, so the count byte is only appended for ranges.
            // This makes the command three bytes long for one relay and four for a range.
            if (this.RelayCount > 0)
                list.Add((int)this.RelayCount);

            return list.ToArray();
        }

        internal RelayByte[] GetStatusCommandBytes()
        {
            // The read command is 0xfe, then RelayId + 0x74, then the bank. For example, relay 2
            // in bank 0 gives fe 76 00.
            return new List<RelayByte>() { 0xfe, this.RelayId + 0x74, this.BankId }.ToArray();
        }

        #endregion Internals
    }
}
