using System;
using System.Collections.Generic;

namespace Innovative.ProXr
{
    /// <summary>
    /// A class that represents a single USB-ADlxx Analog to Digital Converter. 
    /// </summary>
    public class ProXrAnalogInput
    {
        #region Private Properties

        private IRelayDeviceConfiguration _deviceConfiguration;
        private RelayController _device;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ProXrAnalogInput"/> class.
        /// </summary>
        public ProXrAnalogInput()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProXrAnalogInput"/> class.
        /// </summary>
        public ProXrAnalogInput(IRelayDeviceConfiguration deviceConfiguration)
        {
            DeviceConfiguration = deviceConfiguration;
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
                _device = null;
            }
        }

        /// <summary>
        /// The underlying RelayController device.  Can be used for lower level communications if needed.
        /// </summary>
        public RelayController Device
        {
            get
            {
                if (_device == null)
                {
                    // The controller is created lazily and reused until DeviceConfiguration is
                    // replaced.
                    _device = new RelayController(DeviceConfiguration);
                }
                return _device;
            }
        }

        /// <summary>
        /// Reads the value from the device and returns the value.
        /// </summary>
        /// <param name="channelId">ID for the port 0 - 8</param>
        public int ReadValue(int channelId, ProXrResolution resolution)
        {
            int value = 0;

            // Without a configuration no controller can be built, so this throws instead of
            // returning 0.
            if (DeviceConfiguration != null)
            {
                var bytes = Device.SendCommand(this.GetStatusCommandBytes(channelId, resolution));

                // The reply is decoded according to the requested resolution. 8-bit replies go
                // through Int32ResponseConverter, and every other resolution goes through
                // DwordResponseConverter.
                if (resolution == ProXrResolution.EightBit)
                {
                    IResponseConverter<int> con = new Int32ResponseConverter();
                    value = con.Convert(bytes);
                }
                else
                {
                    IResponseConverter<int> con = new DwordResponseConverter();
                    value = con.Convert(bytes);
                }
            }
            else
            {
                throw new DeviceNullException();
            }

            return value;
        }

        internal RelayByte[] GetStatusCommandBytes(int channelId, ProXrResolution resolution)
        {
            var list = new List<RelayByte>();

            // Every command starts with the 0xfe prefix byte.
            list.Add(0xfe);

            // The channel is added to a base opcode: 0x96 for 8-bit reads and 0x9e for all other
            // resolutions. For example, channel 2 gives 0x98 at 8-bit and 0xa0 otherwise.
            if(resolution == ProXrResolution.EightBit)
                list.Add(channelId + 0x96);
            else
                list.Add(channelId + 0x9e);

            return list.ToArray();
        }
    }
}
