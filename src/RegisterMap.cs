/*
 * Modbus register addresses, lengths and bit masks used to talk to the device. There are two
 * layouts: the Legacy-prefixed one and the current one.
 */
namespace Axiom_Host
{
    public class RegisterMap
    {
        /// <summary>
        /// The block lengths are the same in both layouts: info is 27 registers and status is 28.
        /// Only the start addresses differ: info starts at 6 against 31104, status at 100 against
        /// 1000.
        /// </summary>
        public const ushort LegacyStartOfInfo = 6;
        public const ushort LegacyLengthOfInfo = 27;
        public const ushort LegacyStartOfStatus = 100;
        public const ushort LegacyLengthOfStatus = 28;
        public const ushort LegacyModbusAddress = 0;
        public const ushort LegacyParametersReset = 106;
        public const ushort LegacyBootLoader = 108;
        public const ushort LegacyOutputType = 134;
        public const ushort LegacyAnalogOverride = 135;

        public const ushort ResetRegister = 0;
        public const ushort StartOfInfo = 31104;
        public const ushort LengthOfInfo = 27;
        public const ushort StartOfStatus = 1000;
        public const ushort LengthOfStatus = 28;
        public const ushort ModbusAddress = 3;
        public const ushort RestrictedRegisterPassword = 10000;
        public const ushort ParametersReset = 10100;
        public const ushort BootLoader = 208;
        public const ushort OutputType = 4;
        public const ushort AnalogOverride = 5;
        public const ushort AlarmOutputThreshold = 192;
        public const ushort SensorFSDDetails = 102;
        public const ushort LengthOfSensorFSD = 9;
        public const ushort VoltageOutputLimits = 179;
        /// <summary>
        /// These last three are single-bit masks (0x4, 0x10, 0x400), not register addresses.
        /// </summary>
        public const ushort NoiseFlag = 0x4;
        public const ushort MaxAveragingFlag = 0x10;
        public const ushort USBConnectionFlag = 0x0400;
    }
}
