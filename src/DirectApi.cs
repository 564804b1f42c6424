/*
 * Declares the byte-level command catalogue for a relay controller as static data. Each public
 * static field is a RelayCommandSet whose Commands array lists, in send order, the shared
 * Command254 entry, then fixed opcode bytes, then parameter slots with their allowed byte values.
 * Each set also names the reply bytes it accepts and a response converter whose output type is the
 * set's first generic argument, while Parameter1Converter to Parameter3Converter match the later
 * generic arguments in order. Nothing here sends bytes. The fields are public and not readonly, so
 * every caller shares the same instances.
 */
using System;

namespace Innovative.ProXr
{
    /// <summary>
    /// Contains members associated with direct relay API.
    /// </summary>
    public static class DirectApi
    {
        /// <summary>
        /// Configuration for direct relay API
        /// </summary>
        public static class Configuration
        {
            /// <summary>
            /// Gets configuration mode
            /// </summary>
            public static RelayCommandSet<ConfigurationMode> GetMode = new RelayCommandSet<ConfigurationMode>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x21, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55, 0x56, 0x57 },
                ResponseConverter = new ConfigurationModeResponseConverter()
            };

            /// <summary>
            /// Activate reporting mode.
            /// </summary>
            public static RelayCommandSet<bool> ActivateReportingMode = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x1B, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };

            /// <summary>
            /// Deactivate reporting mode.
            /// </summary>
            public static RelayCommandSet<bool> DeactivateReportingMode = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x1C, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };
        }

        /// <summary>
        /// Automatic Relay Refreshing.
        /// </summary>
        public static class AutomaticRelayRefreshing
        {
            /// <summary>
            /// Turn on automatic relay refreshing.
            /// </summary>
            public static RelayCommandSet<bool> TurnOn = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x19, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };

            /// <summary>
            /// Turn off automatic relay refreshing.
            /// </summary>
            public static RelayCommandSet<bool> TurnOff = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x1A, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };

            /// <summary>
            /// Get status of automatic relay refreshing.
            /// </summary>
            public static RelayCommandSet<AutomaticRelayRefreshingStatus> GetStatus = new RelayCommandSet<AutomaticRelayRefreshingStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x24, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0, 1 },
                ResponseConverter = new AutomaticRelayRefreshingStatusResponseConverter()
            };

            /// <summary>
            /// Refresh all relays.
            /// </summary>
            public static RelayCommandSet<bool> RefreshAllRelays = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x25, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };
        }

        /// <summary>
        /// Analog Inputs.
        /// </summary>
        public static class AnalogInputs
        {
            /// <summary>
            /// Eight bit resolution.
            /// </summary>
            public static class EightBitResolution
            {
                /// <summary>
                /// Read channel one.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelOne = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x96, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read channel two.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelTwo = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x97, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read channel three.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelThree = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x98, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read channel four.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelFour = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x99, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read channel five.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelFive = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x9A, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read channel six.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelSix = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x9B, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read channel seven.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelSeven = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x9C, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read channel eight.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelEight = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x9D, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ResponseConverter()
                };

                /// <summary>
                /// Read all channels.
                /// </summary>
                public static RelayCommandSet<int[]> ReadAllChannels = new RelayCommandSet<int[]>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA6, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new Int32ArrayResponseConverter()
                };
            }

            /// <summary>
            /// Ten bit resolution.
            /// </summary>
            public static class TenBitResolution
            {
                /// <summary>
                /// Read channel one.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelOne = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x9E, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                };

                /// <summary>
                /// Read channel two.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelTwo = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0x9F, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                };

                /// <summary>
                /// Read channel three.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelThree = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA0, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                };

                /// <summary>
                /// Read channel four.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelFour = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA1, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                };

                /// <summary>
                /// Read channel five.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelFive = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA2, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                };

                /// <summary>
                /// Read channel six.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelSix = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA3, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                }; 

                /// <summary>
                /// Read channel seven.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelSeven = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA4, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                };

                /// <summary>
                /// Read channel eight.
                /// </summary>
                public static RelayCommandSet<int> ReadChannelEight = new RelayCommandSet<int>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA5, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordResponseConverter()
                };

                /// <summary>
                /// Read all channels.
                /// </summary>
                public static RelayCommandSet<int[]> ReadAllChannels = new RelayCommandSet<int[]>()
                {
                    Commands = new RelayCommand[]
                    {
                        RelayCommand.Command254,
                        RelayCommand.CreateReadOnlyCommand(1, 0xA7, "", ""),
                    },
                    ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                    ResponseConverter = new DwordArrayResponseConverter()
                };
            }
        }

        /// <summary>
        /// Potentiometer.
        /// </summary>
        public static class Potentiometer
        {
            /// <summary>
            /// Set one value.
            /// </summary>
            public static RelayCommandSet<bool, int, int> SetOneValue = new RelayCommandSet<bool, int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xAA, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "POT", "Indicates the potentiometer."),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "Value", "The value of the wiper position."),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Set all values.
            /// </summary>
            public static RelayCommandSet<bool, int> SetAllValues = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xAB, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Value", "The value of the wiper position."),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Store one startup value.
            /// </summary>
            public static RelayCommandSet<bool, int, int> StoreOneStartupValue = new RelayCommandSet<bool, int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xAC, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 47), "POT", "Indicates the potentiometer."),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "Value", "Store this value as the wiper startup position."),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Read one stored startup value.
            /// </summary>
            public static RelayCommandSet<int, int> ReadStoredStartupValue = new RelayCommandSet<int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xAD, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 47), "POT", "Indicates the potentiometer."),
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new Int32ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };
        }

        /// <summary>
        /// Timers.
        /// </summary>
        public static class Timers
        {
            /// <summary>
            /// Activate Timer.
            /// </summary>
            public static RelayCommandSet<bool, RelayTimer, TimeSpan, int> ActivateTimer = new RelayCommandSet<bool, RelayTimer, TimeSpan, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "TimerSetup", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0x32, 0x41).AppendBytes(new RelayByte[0].CreateRange(0x46, 0x55)).AppendBytes(new RelayByte[0].CreateRange(0x5A, 0x69)).AppendBytes(new RelayByte[0].CreateRange(0x6E, 0x7D)), "Timer", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "Hours", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(4, new RelayByte[0].CreateRange(0, 255), "Minutes", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(5, new RelayByte[0].CreateRange(0, 255), "Seconds", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(6, new RelayByte[0].CreateRange(0, 255), "Relay", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new TimerParameterConverter(),
                Parameter2Converter = new TimeSpanParameterConverter(),
                Parameter3Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Query remaining time.
            /// </summary>
            public static RelayCommandSet<TimeSpan, int> QueryRemainingTime = new RelayCommandSet<TimeSpan, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "TimerSetup", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x82, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(1, 16), "Timer", ""),
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new TimeSpanResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Halt or resume specified timer(s).
            /// </summary>
            public static RelayCommandSet<bool, ActivateTimers> HaltOrResume = new RelayCommandSet<bool, ActivateTimers>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "TimerSetup", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x83, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "LSB", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(4, new RelayByte[0].CreateRange(0, 255), "MSB", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new ActivateTimerParameterConverter()
            };

            /// <summary>
            /// Calibrate specified relay timer.
            /// </summary>
            public static RelayCommandSet<bool, short> CalibrateRelayTimer = new RelayCommandSet<bool, short>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "TimerSetup", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x84, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "LSB", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(4, new RelayByte[0].CreateRange(0, 255), "MSB", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new WordParameterConverter()
            };

            /// <summary>
            /// Retrieve stored timer calibration value.
            /// </summary>
            public static RelayCommandSet<short> RetrieveTimerCalibration = new RelayCommandSet<short>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "TimerSetup", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x85, "", ""),
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new WordResponseConverter()
            };

            /// <summary>
            /// Turn timing calibration markers on.
            /// </summary>
            public static RelayCommandSet TurnTimingCalibrationMarkersOn = new RelayCommandSet()
            {
                Commands = new RelayCommand[]
                { 
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "TimerSetup", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x86, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55, 0x5A, 0x5B },
            };

            /// <summary>
            /// Turn timing calibration markers off.
            /// </summary>
            public static RelayCommandSet<bool> TurnTimingCalibrationMarkersOff = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "TimerSetup", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x87, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };
        }

        /// <summary>
        /// Specified bank.
        /// </summary>
        public static class SpecifiedBank
        {
            /// <summary>
            /// Relay zero off.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayZeroOff = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x64, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay one off.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayOneOff = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x65, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay two off.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayTwoOff = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x66, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04, 0x05 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay three off.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayThreeOff = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x67, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay four off.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayFourOff = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x68, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay five off.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayFiveOff = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x69, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02 }, "NextRelayCount", "")                    
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay six off.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelaySixOff = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x6A, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay seven off.
            /// </summary>
            public static RelayCommandSet<bool, int> RelaySevenOff = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x6B, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Relay zero on.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayZeroOn = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x6C, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 }, "NextRelayCount", "")                    
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay one on.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayOneOn = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x6D, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay two on.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayTwoOn = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x6E, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04, 0x05 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay three on.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayThreeOn = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x6F, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03, 0x04 }, "NextRelayCount", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay four on.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayFourOn = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x70, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02, 0x03 }, "NextRelayCount", "")                    
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay five on.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelayFiveOn = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x71, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01, 0x02 }, "NextRelayCount", "")                    
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay six on.
            /// </summary>
            public static RelayCommandSet<bool, int, RelayCount> RelaySixOn = new RelayCommandSet<bool, int, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x72, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[] { 0x01 }, "NextRelayCount", "")                    
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay seven on.
            /// </summary>
            public static RelayCommandSet<bool, int> RelaySevenOn = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x73, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay zero status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelayZeroStatus = new RelayCommandSet<RelayStatus,int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x74, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay one status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelayOneStatus = new RelayCommandSet<RelayStatus, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x75, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay two status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelayTwoStatus = new RelayCommandSet<RelayStatus, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x76, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay three status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelayThreeStatus = new RelayCommandSet<RelayStatus, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x77, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay four status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelayFourStatus = new RelayCommandSet<RelayStatus, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x78, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay five status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelayFiveStatus = new RelayCommandSet<RelayStatus, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x79, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay six status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelaySixStatus = new RelayCommandSet<RelayStatus, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x7A, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay seven status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int> ReportRelaySevenStatus = new RelayCommandSet<RelayStatus, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x7B, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay status.
            /// </summary>
            public static RelayCommandSet<int, int> ReportRelayStatus = new RelayCommandSet<int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x7C, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new Int32ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report relay status.
            /// </summary>
            public static RelayCommandSet<int, int> ReportAllRelayStatus = new RelayCommandSet<int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x7C, "", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x00, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new Int32ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Turn all relays off.
            /// </summary>
            public static RelayCommandSet<bool, int> TurnAllRelaysOff = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {   
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x81, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Turn all relays on.
            /// </summary>
            public static RelayCommandSet<bool, int> TurnAllRelaysOn = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {   
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x82, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Invert all relays.
            /// </summary>
            public static RelayCommandSet<bool, int> InvertAllRelays = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {   
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x83, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Reverse all relays.
            /// </summary>
            public static RelayCommandSet<bool, int> ReverseAllRelays = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {   
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x84, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Set relay status.
            /// </summary>
            public static RelayCommandSet<bool, int, int> SetRelayStatus = new RelayCommandSet<bool, int, int>()
            {
                Commands = new RelayCommand[]
                {   
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x8C, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Store relay state.
            /// </summary>
            public static RelayCommandSet<bool, int, int> StoreRelayState = new RelayCommandSet<bool, int, int>()
            {
                Commands = new RelayCommand[]
                {   
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x8E, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Get power-up defaults.
            /// </summary>
            public static RelayCommandSet<int, int, int> GetPowerupDefaults = new RelayCommandSet<int,int, int>()
            {
                Commands = new RelayCommand[]
                {   
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x8F, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "Bank", "")
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new Int32ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };
        }

        /// <summary>
        /// Flash.
        /// </summary>
        public static class Flash
        {
            /// <summary>
            /// Set rate for relay flashes.
            /// </summary>
            public static RelayCommandSet<bool, int> SetRate = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[] 
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x2D, "", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x00, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Set individual rate for relay flashes.
            /// </summary>
            public static RelayCommandSet<bool, Flasher, int> SetIndividualRate = new RelayCommandSet<bool, Flasher, int>()
            {
                Commands = new RelayCommand[] 
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x2D, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(1, 16), "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new FlasherParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };
        }

        /// <summary>
        /// Stored selected relay.
        /// </summary>
        public static class SelectedRelay
        {
            /// <summary>
            /// Turn all off and activate selected.
            /// </summary>
            public static RelayCommandSet<bool, int, int> AllOffAndActivate = new RelayCommandSet<bool, int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x2E, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""), 
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),                                
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Turn off selected.
            /// </summary>
            public static RelayCommandSet<bool, int, int> TurnOff = new RelayCommandSet<bool, int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x2F, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""), 
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),                                
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Turn on selected.
            /// </summary>
            public static RelayCommandSet<bool, int, int> TurnOn = new RelayCommandSet<bool, int, int>()
            {
                Commands = new RelayCommand[]
                {                    
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x30, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),                                
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter()
            };                
        }

        /// <summary>
        /// Specified or stored bank.
        /// </summary>
        public static class SelectedBank
        {
            /// <summary>
            /// Relay zero off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayZeroOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x00, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay one off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayOneOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x01, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay two off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayTwoOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x02, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay three off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayThreeOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x03, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay four off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayFourOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x04, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay five off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayFiveOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x05, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay six off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelaySixOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x06, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay seven off.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelaySevenOff = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x07, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };
                        
            /// <summary>
            /// Relay zero on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayZeroOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x08, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay one on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayOneOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x09, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay two on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayTwoOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x0A, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay three on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayThreeOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x0B, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03, 0x04 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay four on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayFourOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x0C, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02, 0x03 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay five on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelayFiveOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x0D, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01, 0x02 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay six on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelaySixOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x0E, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[] { 0x00, 0x01 }, "", "")
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Relay seven on.
            /// </summary>
            public static RelayCommandSet<bool, RelayCount> RelaySevenOn = new RelayCommandSet<bool, RelayCount>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x0F, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new RelayCountParameterConverter()
            };

            /// <summary>
            /// Report relay zero status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelayZeroStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x10, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay one status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelayOneStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x11, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay two status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelayTwoStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x12, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay three status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelayThreeStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x13, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay four status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelayFourStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x14, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay five status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelayFiveStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x15, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay six status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelaySixStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x16, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay seven status.
            /// </summary>
            public static RelayCommandSet<RelayStatus> ReportRelaySevenStatus = new RelayCommandSet<RelayStatus>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x17, "", ""),                    
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter()
            };

            /// <summary>
            /// Report relay status.
            /// </summary>
            public static RelayCommandSet ReportRelayStatus = new RelayCommandSet()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x18, "", "")
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
            };

            /// <summary>
            /// Turn all relays off.
            /// </summary>
            public static RelayCommandSet<bool> TurnAllRelaysOff = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x1D, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };

            /// <summary>
            /// Turn all relays on.
            /// </summary>
            public static RelayCommandSet<bool> TurnAllRelaysOn = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x1E, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };

            /// <summary>
            /// Invert all relays.
            /// </summary>
            public static RelayCommandSet<bool> InvertAllRelays = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x1F, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };

            /// <summary>
            /// Reverse all relays.
            /// </summary>
            public static RelayCommandSet<bool> ReverseAllRelays = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x20, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter()
            };

            /// <summary>
            /// Get selected bank.
            /// </summary>
            public static RelayCommandSet<int> GetSelectedBank = new RelayCommandSet<int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x22, "", ""),
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new Int32ResponseConverter()
            };
            
            /// <summary>
            /// Set all relays status.
            /// </summary>
            public static RelayCommandSet<bool, int> SetAllRelaysStatus = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x28, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Store relay state.
            /// </summary>
            public static RelayCommandSet<bool, int> StoreRelayState = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x2A, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Get power up defaults.
            /// </summary>
            public static RelayCommandSet<int[], int> GetPowerupDefaults = new RelayCommandSet<int[], int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x2B, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                },
                ExpectedResults = new RelayByte[0].CreateRange(0, 255),
                ResponseConverter = new Int32ArrayResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Report selected relay status.
            /// </summary>
            public static RelayCommandSet<RelayStatus, int, int> GetSelectedRelayStatus = new RelayCommandSet<RelayStatus, int, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x2C, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                    RelayCommand.CreateOptionalParameterCommand(3, new RelayByte[0].CreateRange(0, 255), "", "")
                },
                ExpectedResults = new RelayByte[] { 0x00, 0x01 },
                ResponseConverter = new RelayStatusResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter(),
                Parameter2Converter = new Int32ParameterConverter(),
            };

            /// <summary>
            /// Set selected bank of relays.
            /// </summary>
            public static RelayCommandSet<bool, int> SetSelectedBank = new RelayCommandSet<bool, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x31, "", ""),
                    RelayCommand.CreateOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };
        }

        /// <summary>
        /// Groups sets for device-level control. Apart from FactoryReset, all nine sets here list
        /// an empty ExpectedResults array and pair it with NoResponseConverter, so their result
        /// type is Response rather than bool. Five of them (EnableSelectedDevice,
        /// DisableSelectedDevice, EnableSelectedDeviceOnly, DisableSelectedDeviceOnly,
        /// StoreDeviceNumber) add one slot at position 2 named Device, accepting 0 to 255, filled
        /// from an int by Int32ParameterConverter. The other four send only Command254 and one
        /// opcode byte. When adding a set, keep the generic arguments, converters and slot count in
        /// step, as every set in this file does.
        /// </summary>
        public static class E3cDeviceControl
        {
            /// <summary>
            /// The only set in this class that checks a reply. It sends Command254, then 0x32 at
            /// position 1 and 0x90 at position 2, and takes no caller parameters. That explains the
            /// single generic argument and the absence of parameter converters. Position 1 carries
            /// the same 0x32 byte that the Timers sets label "TimerSetup", but here it is left
            /// unnamed. The only accepted reply is 0x55 (85 decimal), read by
            /// Boolean85ResponseConverter, just as the bool-returning sets elsewhere in the file
            /// pair that byte with that converter.
            /// </summary>
            public static RelayCommandSet<bool> FactoryReset = new RelayCommandSet<bool>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0x32, "", ""),
                    RelayCommand.CreateReadOnlyCommand(2, 0x90, "", ""),
                },
                ExpectedResults = new RelayByte[] { 0x55 },
                ResponseConverter = new Boolean85ResponseConverter(),
            };

            /// <summary>
            /// Sends Command254 and the single fixed byte 0xF8 at position 1, with no parameter
            /// slots. ExpectedResults is an empty array, so the set declares no reply byte to
            /// compare against. The result is produced by NoResponseConverter as a Response instead
            /// of the bool that acknowledged sets return. The opcodes in this class run 0xF8 to
            /// 0xFD for the enable/disable sets. This set and DisableAllDevices form the
            /// parameterless pair at the bottom of that run.
            /// </summary>
            public static RelayCommandSet<Response> EnableAllDevices = new RelayCommandSet<Response>()
            {
                Commands = new RelayCommand[] 
                {
                     RelayCommand.Command254,
                     RelayCommand.CreateReadOnlyCommand(1, 0xF8, "", "")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter()
            };

            /// <summary>
            /// Identical in shape to EnableAllDevices: Command254, one fixed byte at position 1, no
            /// parameters, empty ExpectedResults and NoResponseConverter. The only difference is
            /// the opcode, 0xF9 instead of 0xF8. Changing the byte at position 1 is therefore the
            /// only thing that separates the two sets. Editing one without the other leaves the
            /// pair out of step.
            /// </summary>
            public static RelayCommandSet<Response> DisableAllDevices = new RelayCommandSet<Response>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xF9, "", "")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter()
            };

            /// <summary>
            /// Sends Command254, the fixed byte 0xFA at position 1, then a required Device slot at
            /// position 2. That slot is created with CreateNonOptionalParameterCommand, so unlike
            /// the optional slots in SelectedBank it is declared mandatory. Its allowed values are
            /// the range 0 to 255 built by CreateRange. The second generic argument, int, is the
            /// caller's device number, handed to Int32ParameterConverter for that slot. The first
            /// generic argument, Response, matches NoResponseConverter. With ExpectedResults empty,
            /// the set declares no acknowledgement byte.
            /// </summary>
            public static RelayCommandSet<Response, int> EnableSelectedDevice = new RelayCommandSet<Response, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xFA, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Device", "ID of device to control.")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Same layout as EnableSelectedDevice: Command254, one fixed opcode at position 1, and
            /// a required Device slot at position 2 accepting 0 to 255, filled from the int
            /// argument by Int32ParameterConverter. Only the opcode differs: 0xFB instead of 0xFA.
            /// As with every set in this class except FactoryReset, ExpectedResults is empty and
            /// the result is a Response from NoResponseConverter.
            /// </summary>
            public static RelayCommandSet<Response, int> DisableSelectedDevice = new RelayCommandSet<Response,int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xFB, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Device", "ID of device to control.")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Shares the byte layout of EnableSelectedDevice and DisableSelectedDevice. It sends
            /// Command254, the fixed byte 0xFC at position 1, then the required Device slot at
            /// position 2 with allowed values 0 to 255. The int generic argument feeds that slot
            /// through Int32ParameterConverter. Nothing in the set's data distinguishes it from
            /// EnableSelectedDevice except the opcode byte. ExpectedResults is empty and
            /// NoResponseConverter yields the Response result.
            /// </summary>
            public static RelayCommandSet<Response, int> EnableSelectedDeviceOnly = new RelayCommandSet<Response,int>()
            {
                Commands = new RelayCommand[]
                {
                     RelayCommand.Command254,
                     RelayCommand.CreateReadOnlyCommand(1, 0xFC, "", ""),
                     RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Device", "ID of device to control.")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Sends Command254, the fixed byte 0xFD at position 1, and the required Device slot at
            /// position 2, limited to 0 to 255 and filled from the int argument by
            /// Int32ParameterConverter. It closes the run of enable/disable opcodes 0xF8 to 0xFD in
            /// this class, pairing with EnableSelectedDeviceOnly at 0xFC. Like its neighbours, it
            /// declares no reply bytes and returns a Response through NoResponseConverter.
            /// </summary>
            public static RelayCommandSet<Response, int> DisableSelectedDeviceOnly = new RelayCommandSet<Response,int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xFD, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Device", "ID of device to control.")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Uses the fixed byte 0xFF at position 1; no set in this class uses 0xFE. The Device
            /// slot at position 2 is required and accepts 0 to 255. The int argument reaches it
            /// through Int32ParameterConverter, so the value a caller passes is the one placed in
            /// that slot. ExpectedResults is empty and NoResponseConverter produces the Response
            /// result. The set therefore declares no acknowledgement byte to confirm the store.
            /// </summary>
            public static RelayCommandSet<Response, int> StoreDeviceNumber = new RelayCommandSet<Response, int>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xFF, "", ""),
                    RelayCommand.CreateNonOptionalParameterCommand(2, new RelayByte[0].CreateRange(0, 255), "Device", "ID of device to control.")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter(),
                Parameter1Converter = new Int32ParameterConverter()
            };

            /// <summary>
            /// Sends only Command254 and the fixed byte 0xF6 at position 1, with no parameters. It
            /// declares an empty ExpectedResults array and uses NoResponseConverter, so its result
            /// type is Response. The set lists no accepted reply values of its own, so any reply
            /// handling rests entirely on NoResponseConverter. This set and RecallDeviceNumber use
            /// the two opcodes just below the enable/disable run.
            /// </summary>
            public static RelayCommandSet<Response> RecallDeviceIdentification = new RelayCommandSet<Response>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xF6, "", "")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter()
            };

            /// <summary>
            /// Same shape as RecallDeviceIdentification: Command254 plus one fixed byte at position
            /// 1, here 0xF7, with no parameter slots or converters. ExpectedResults is empty and
            /// the result is a Response from NoResponseConverter. Like every set in this class
            /// except FactoryReset, it declares no reply byte to check against.
            /// </summary>
            public static RelayCommandSet<Response> RecallDeviceNumber = new RelayCommandSet<Response>()
            {
                Commands = new RelayCommand[]
                {
                    RelayCommand.Command254,
                    RelayCommand.CreateReadOnlyCommand(1, 0xF7, "", "")
                },
                ExpectedResults = new RelayByte[] { },
                ResponseConverter = new NoResponseConverter()
            };
        }


    }
}
