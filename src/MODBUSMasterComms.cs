using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Axiom_Host
{
    /// <summary>
    /// The state of the link, in order of progress: the forms treat anything from Connected on as
    /// a unit being present.
    /// </summary>
    public enum CommsStatusCodes
    {
        PortNotOpen,
        PortOpened,
        Connected,
        WarmingUp,
        StatusFaults,
        ReadingsAvailable
    }

    /// <summary>
    /// The unit's output types, as held in its OutputType register and in the order of the Unit
    /// Config combo box.
    /// </summary>
    public enum OutputTypes
    {
        Current4To20mA,
        Voltage,
        RS485,
        RS232,
        Unknown
    }

    /// <summary>
    /// The unit's fixed details; thresholds and full scale are in %Vol.
    /// </summary>
    public struct SensorDetails
    {
        public bool Valid;
        public string BatchNumber;
        public string SensorType;
        public string SerialNumber;
        public string FirmwareRevision;
        public string FirmwareVariation;
        public DateTime FirmwareDate;
        public byte ModbusAddress;
        public float AlarmOutputThreshold;
        public float SensorFSD;
    }

    /// <summary>
    /// One poll of the unit's status block: the reading in %Vol, both flag banks, the uptime in
    /// seconds and the temperature in deg C.
    /// </summary>
    public struct SensorReadings
    {
        public bool Valid;
        public float GasReading1;
        public uint StatusFlags1;
        public uint StatusFlags2;
        public uint UpTime;
        public float Temperature;
    }

    /// <summary>
    /// Modbus RTU master for the sensor. A background thread owns the serial port, finds the unit
    /// and polls it; the forms read the results and queue their requests, under commsLock.
    /// </summary>
    public class MODBUSMasterComms
    {
        //...reply timeouts (ms): a known address gets time to answer, the address sweep only a
        //   short wait so that a silent port is given up within a few seconds
        private const int ReplyTimeout = 250;
        private const int SweepTimeout = 20;
        private const int PollInterval = 500;
        private const int RetryInterval = 2000;
        private const int MissedPollLimit = 3;
        private const byte LastModbusAddress = 247;
        //...bank 2 bit 6: the unit is still warming up
        private const uint WarmingUpFlag = 0x40;

        private readonly object commsLock = new();
        private readonly Queue<Func<bool>> requests = new();
        private SensorDetails sensorDetails;
        private SensorReadings sensorReadings;
        private bool restartWanted = true;
        private bool detailsWanted;

        //...used by the comms thread only
        private SerialPort port;
        private string[] portNames = new string[0];
        private int portIndex;
        private int baudRate;
        private bool autoPortSelect;
        private int missedPolls;

        public CommsStatusCodes CommsStatus { get; private set; } = CommsStatusCodes.PortNotOpen;
        public string ComPort { get; private set; } = "";
        public OutputTypes OutputMode { get; private set; } = OutputTypes.Unknown;
        //...the address the unit answers at; 1 (the usual default) is tried first until one is found
        public byte ModbusAddress { get; private set; } = 1;
        public float AlarmOutputThreshold { get; private set; }

        //-----------------------------------------------------------------------
        public MODBUSMasterComms()
        {
            Thread loThread = new(CommsThread) { IsBackground = true, Name = "MODBUS master" };
            loThread.Start();
        }
        //-----------------------------------------------------------------------
        public void ChangeComPort()
        {
            //...drop the port and start again from the saved settings
            lock (commsLock)
            {
                restartWanted = true;
                Monitor.Pulse(commsLock);
            }
        }
        //-----------------------------------------------------------------------
        public SensorDetails GetSensorDetails()
        {
            lock (commsLock)
            {
                //...read the info block again on the next poll, in case a different unit has been connected
                detailsWanted = true;
                return sensorDetails;
            }
        }
        //-----------------------------------------------------------------------
        public SensorReadings GetSensorReadings()
        {
            lock (commsLock)
            {
                return sensorReadings;
            }
        }
        //-----------------------------------------------------------------------
        public void GetOutputMode()
        {
            Request(ReadOutputMode);
        }
        //-----------------------------------------------------------------------
        public void SetOutputMode(OutputTypes mode)
        {
            Request(() => WriteRegisters(RegisterMap.OutputType, (ushort)mode) && ReadOutputMode());
        }
        //-----------------------------------------------------------------------
        public void SetModbusAddress(byte address)
        {
            Request(() =>
            {
                //...the unit answers at its new address from now on
                if (!WriteRegisters(RegisterMap.ModbusAddress, address))
                    return false;
                ModbusAddress = address;
                return ReadModbusAddress();
            });
        }
        //-----------------------------------------------------------------------
        public void OverrideAnalogueOutput(UInt16 level)
        {
            //...0 to 100 % of full scale; 0xFFFF ends the override
            Request(() => WriteRegisters(RegisterMap.AnalogOverride, level));
        }
        //-----------------------------------------------------------------------
        public void SetAlarmThreshold(float threshold)
        {
            uint loBits = BitConverter.ToUInt32(BitConverter.GetBytes(threshold), 0);
            Request(() => WriteRegisters(RegisterMap.AlarmOutputThreshold, (ushort)(loBits >> 16), (ushort)loBits) && ReadAlarmThreshold());
        }
        //-----------------------------------------------------------------------
        private void Request(Func<bool> request)
        {
            lock (commsLock)
            {
                requests.Enqueue(request);
                Monitor.Pulse(commsLock);
            }
        }
        //-----------------------------------------------------------------------
        private void CommsThread()
        {
            while (true)
            {
                try
                {
                    if (TakeFlag(ref restartWanted))
                    {
                        ClosePort();
                        LoadSettings();
                    }

                    if (port == null)
                        OpenPort();
                    else if (CommsStatus == CommsStatusCodes.PortOpened)
                        FindUnit();
                    else
                        PollUnit();
                }
                catch (Exception loException) when (loException is IOException || loException is InvalidOperationException || loException is UnauthorizedAccessException)
                {
                    //...the port has failed: close it and open it again later
                    ClosePort();
                    Sleep(RetryInterval);
                }
            }
        }
        //-----------------------------------------------------------------------
        private void LoadSettings()
        {
            baudRate = Properties.Settings.Default.BaudRate;
            autoPortSelect = Properties.Settings.Default.AutoPortSelect;
            portNames = autoPortSelect ? SerialPort.GetPortNames() : new[] { Properties.Settings.Default.ComPort };
            portIndex = 0;
        }
        //-----------------------------------------------------------------------
        private void OpenPort()
        {
            //...try the ports in turn (only the chosen one unless auto scan is on)
            while (portIndex < portNames.Length)
            {
                string loName = portNames[portIndex++];
                try
                {
                    SerialPort loPort = new(loName, baudRate, Parity.None, 8, StopBits.One);
                    loPort.Open();
                    port = loPort;
                    ComPort = loName;
                    CommsStatus = CommsStatusCodes.PortOpened;
                    return;
                }
                catch (Exception loException) when (loException is IOException || loException is UnauthorizedAccessException || loException is ArgumentException || loException is InvalidOperationException)
                {
                    //...not there or in use: try the next one
                }
            }

            //...none would open: wait, then start the list again
            ComPort = "";
            CommsStatus = CommsStatusCodes.PortNotOpen;
            Sleep(RetryInterval);
            if (autoPortSelect)
                portNames = SerialPort.GetPortNames();
            portIndex = 0;
        }
        //-----------------------------------------------------------------------
        private void ClosePort()
        {
            ForgetUnit(CommsStatusCodes.PortNotOpen);
            ComPort = "";
            if (port != null)
            {
                try
                {
                    port.Close();
                }
                catch (IOException)
                {
                    //...already gone
                }
                port = null;
            }
        }
        //-----------------------------------------------------------------------
        private void ForgetUnit(CommsStatusCodes status)
        {
            lock (commsLock)
            {
                sensorDetails = new();
                sensorReadings = new();
                requests.Clear();
            }
            OutputMode = OutputTypes.Unknown;
            CommsStatus = status;
        }
        //-----------------------------------------------------------------------
        private void FindUnit()
        {
            //...the last address found is asked first, then every address in turn
            bool loFound = ReadModbusAddress();
            for (byte loAddress = 1; !loFound && loAddress <= LastModbusAddress && !restartWanted; loAddress++)
            {
                loFound = ReadRegisters(loAddress, RegisterMap.ModbusAddress, 1, SweepTimeout) != null;
                if (loFound)
                    ModbusAddress = loAddress;
            }

            if (loFound && ReadDetails())
            {
                missedPolls = 0;
                CommsStatus = CommsStatusCodes.Connected;
            }
            else if (autoPortSelect)
            {
                //...no unit on this port: move on to the next one
                ClosePort();
            }
        }
        //-----------------------------------------------------------------------
        private void PollUnit()
        {
            //...the forms' requests first, then the details if asked for, then the readings
            Func<bool> loRequest;
            while ((loRequest = TakeRequest()) != null && CommsStatus >= CommsStatusCodes.Connected)
                CountReply(loRequest());

            if (TakeFlag(ref detailsWanted))
                CountReply(ReadDetails());

            CountReply(ReadStatus());

            Sleep(PollInterval);
        }
        //-----------------------------------------------------------------------
        private void CountReply(bool answered)
        {
            if (answered)
                missedPolls = 0;
            else if (++missedPolls >= MissedPollLimit && CommsStatus >= CommsStatusCodes.Connected)
                ForgetUnit(CommsStatusCodes.PortOpened);
        }
        //-----------------------------------------------------------------------
        private bool ReadDetails()
        {
            ushort[] loInfo = ReadRegisters(RegisterMap.StartOfInfo, RegisterMap.LengthOfInfo);
            ushort[] loFSD = ReadRegisters(RegisterMap.SensorFSDDetails, RegisterMap.LengthOfSensorFSD);
            if (loInfo == null || loFSD == null || !ReadAlarmThreshold() || !ReadModbusAddress())
                return false;

            SensorDetails loDetails = new()
            {
                Valid = true,
                SerialNumber = ToText(loInfo, 0, 4),
                BatchNumber = ToText(loInfo, 4, 4),
                SensorType = ToText(loInfo, 8, 8),
                FirmwareRevision = ToText(loInfo, 16, 2),
                FirmwareVariation = ToText(loInfo, 18, 1),
                FirmwareDate = ToDate(loInfo[21], loInfo[20], loInfo[19]),
                ModbusAddress = ModbusAddress,
                AlarmOutputThreshold = AlarmOutputThreshold,
                SensorFSD = ToFloat(loFSD, 0)
            };

            lock (commsLock)
            {
                sensorDetails = loDetails;
            }
            return true;
        }
        //-----------------------------------------------------------------------
        private bool ReadStatus()
        {
            ushort[] loStatus = ReadRegisters(RegisterMap.StartOfStatus, RegisterMap.LengthOfStatus);
            if (loStatus == null)
                return false;

            SensorReadings loReadings = new()
            {
                Valid = true,
                GasReading1 = ToFloat(loStatus, 0),
                StatusFlags1 = loStatus[4],
                StatusFlags2 = loStatus[5],
                UpTime = ((uint)loStatus[6] << 16) | loStatus[7],
                Temperature = ToFloat(loStatus, 8)
            };

            lock (commsLock)
            {
                sensorReadings = loReadings;
            }

            //...the noise, averaging, warming up and USB flags are states; any other set bit is a fault
            uint loFaults1 = loReadings.StatusFlags1 & ~(uint)(RegisterMap.NoiseFlag | RegisterMap.MaxAveragingFlag);
            uint loFaults2 = loReadings.StatusFlags2 & ~(WarmingUpFlag | RegisterMap.USBConnectionFlag);
            if ((loReadings.StatusFlags2 & WarmingUpFlag) != 0)
                CommsStatus = CommsStatusCodes.WarmingUp;
            else if ((loFaults1 | loFaults2) != 0)
                CommsStatus = CommsStatusCodes.StatusFaults;
            else
                CommsStatus = CommsStatusCodes.ReadingsAvailable;
            return true;
        }
        //-----------------------------------------------------------------------
        private bool ReadOutputMode()
        {
            ushort[] loMode = ReadRegisters(RegisterMap.OutputType, 1);
            if (loMode == null)
                return false;
            OutputMode = (loMode[0] < (ushort)OutputTypes.Unknown) ? (OutputTypes)loMode[0] : OutputTypes.Unknown;
            return true;
        }
        //-----------------------------------------------------------------------
        private bool ReadModbusAddress()
        {
            ushort[] loAddress = ReadRegisters(RegisterMap.ModbusAddress, 1);
            if (loAddress == null)
                return false;
            ModbusAddress = (byte)loAddress[0];
            return true;
        }
        //-----------------------------------------------------------------------
        private bool ReadAlarmThreshold()
        {
            ushort[] loThreshold = ReadRegisters(RegisterMap.AlarmOutputThreshold, 2);
            if (loThreshold == null)
                return false;
            AlarmOutputThreshold = ToFloat(loThreshold, 0);
            return true;
        }
        //-----------------------------------------------------------------------
        private ushort[] ReadRegisters(ushort start, ushort count)
        {
            return ReadRegisters(ModbusAddress, start, count, ReplyTimeout);
        }
        //-----------------------------------------------------------------------
        private ushort[] ReadRegisters(byte address, ushort start, ushort count, int timeout)
        {
            //...function 3: the reply holds a byte count, then two bytes a register, high byte first
            byte[] loReply = Transact(new byte[] { address, 3, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count }, 5 + 2 * count, timeout);
            if (loReply == null || loReply[2] != 2 * count)
                return null;

            ushort[] loRegisters = new ushort[count];
            for (int i = 0; i < count; i++)
                loRegisters[i] = (ushort)((loReply[3 + 2 * i] << 8) | loReply[4 + 2 * i]);
            return loRegisters;
        }
        //-----------------------------------------------------------------------
        private bool WriteRegisters(ushort start, params ushort[] values)
        {
            //...function 6 for one register, 16 for several; both replies are 8 bytes long
            List<byte> loRequest = new() { ModbusAddress, (byte)(values.Length == 1 ? 6 : 16), (byte)(start >> 8), (byte)start };
            if (values.Length > 1)
                loRequest.AddRange(new byte[] { (byte)(values.Length >> 8), (byte)values.Length, (byte)(2 * values.Length) });
            foreach (ushort loValue in values)
                loRequest.AddRange(new byte[] { (byte)(loValue >> 8), (byte)loValue });

            return Transact(loRequest.ToArray(), 8, ReplyTimeout) != null;
        }
        //-----------------------------------------------------------------------
        private byte[] Transact(byte[] request, int replyLength, int timeout)
        {
            //...send the request with its CRC, low byte first
            ushort loCrc = Crc16(request, request.Length);
            byte[] loFrame = new byte[request.Length + 2];
            request.CopyTo(loFrame, 0);
            loFrame[request.Length] = (byte)loCrc;
            loFrame[request.Length + 1] = (byte)(loCrc >> 8);

            port.DiscardInBuffer();
            port.Write(loFrame, 0, loFrame.Length);

            //...collect the reply; an exception reply (function with the top bit set) is 5 bytes long
            byte[] loReply = new byte[replyLength];
            int loReceived = 0;
            port.ReadTimeout = timeout;
            try
            {
                while (loReceived < replyLength && !(loReceived >= 5 && (loReply[1] & 0x80) != 0))
                {
                    //...a read that returns nothing means the line has gone
                    int loCount = port.Read(loReply, loReceived, replyLength - loReceived);
                    if (loCount == 0)
                        throw new IOException("The serial line has closed");
                    loReceived += loCount;
                }
            }
            catch (TimeoutException)
            {
                return null;
            }

            //...a reply counts only when it is whole, from the unit asked, to the function asked
            if (loReply[0] != request[0] || loReply[1] != request[1] || !ValidFrame(loReply, loReceived))
                return null;
            return loReply;
        }
        //-----------------------------------------------------------------------
        internal static bool ValidFrame(byte[] frame, int length)
        {
            //...the last two bytes are the CRC of the rest, low byte first
            if (length < 4)
                return false;
            ushort loCrc = Crc16(frame, length - 2);
            return frame[length - 2] == (byte)loCrc && frame[length - 1] == (byte)(loCrc >> 8);
        }
        //-----------------------------------------------------------------------
        internal static ushort Crc16(byte[] data, int length)
        {
            //...CRC-16/MODBUS: reflected polynomial 0xA001, starting from 0xFFFF
            ushort loCrc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                loCrc ^= data[i];
                for (int loBit = 0; loBit < 8; loBit++)
                    loCrc = (ushort)(((loCrc & 1) != 0) ? ((loCrc >> 1) ^ 0xA001) : (loCrc >> 1));
            }
            return loCrc;
        }
        //-----------------------------------------------------------------------
        private static float ToFloat(ushort[] registers, int index)
        {
            //...IEEE 754 single, high word first
            uint loBits = ((uint)registers[index] << 16) | registers[index + 1];
            return BitConverter.ToSingle(BitConverter.GetBytes(loBits), 0);
        }
        //-----------------------------------------------------------------------
        private static string ToText(ushort[] registers, int index, int count)
        {
            //...two ASCII characters a register, high byte first
            StringBuilder loText = new();
            for (int i = index; i < index + count; i++)
                loText.Append((char)(registers[i] >> 8)).Append((char)(registers[i] & 0xFF));
            return loText.ToString().TrimEnd('\0', ' ');
        }
        //-----------------------------------------------------------------------
        private static DateTime ToDate(int year, int month, int day)
        {
            //...a unit without a valid firmware date shows the earliest date rather than failing
            try
            {
                return new DateTime(year, month, day);
            }
            catch (ArgumentOutOfRangeException)
            {
                return DateTime.MinValue;
            }
        }
        //-----------------------------------------------------------------------
        private Func<bool> TakeRequest()
        {
            lock (commsLock)
            {
                return requests.Count > 0 ? requests.Dequeue() : null;
            }
        }
        //-----------------------------------------------------------------------
        private bool TakeFlag(ref bool flag)
        {
            lock (commsLock)
            {
                bool loWanted = flag;
                flag = false;
                return loWanted;
            }
        }
        //-----------------------------------------------------------------------
        private void Sleep(int milliseconds)
        {
            //...a request or a change of port ends the wait early
            lock (commsLock)
            {
                if (requests.Count == 0 && !restartWanted)
                    Monitor.Wait(commsLock, milliseconds);
            }
        }
    }
}
