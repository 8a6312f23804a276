// STAND-IN for the gas sensor, which is a device and is not rebuilt here. It answers Modbus RTU
// on a serial line (any path that reads and writes like a file, such as one end of a socat
// pseudo-terminal pair) from a register table loaded from a file, and holds no values of its own.
//
//   mono SensorStandIn.exe <serial line path> <register file>
//
// Register file: one "register value" pair a line (decimal or 0x hex), '#' starts a comment,
// unlisted registers read 0. Register 3 is the address the stand-in answers at. Functions 3, 6
// and 16 are served, others get exception 1; frames with a bad CRC or for another address get no
// answer. Each register written is printed as "register 5 = 50".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SensorStandIn
{
    internal static class Program
    {
        private const ushort AddressRegister = 3;

        private static readonly Dictionary<ushort, ushort> registers = new();

        //-----------------------------------------------------------------------
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SensorStandIn <serial line path> <register file>");
                return 2;
            }

            foreach (string loLine in File.ReadAllLines(args[1]))
            {
                string[] loWords = loLine.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (loWords.Length == 2)
                    registers[ParseNumber(loWords[0])] = ParseNumber(loWords[1]);
            }

            using FileStream loPort = new(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            List<byte> loFrame = new();
            byte[] loBuffer = new byte[256];
            int loRead;
            while ((loRead = loPort.Read(loBuffer, 0, loBuffer.Length)) > 0)
            {
                for (int i = 0; i < loRead; i++)
                    loFrame.Add(loBuffer[i]);

                //...wait for the whole frame, then drop it whether it is answered or not
                int loLength = FrameLength(loFrame);
                if (loFrame.Count < loLength)
                    continue;
                byte[] loReply = Answer(loFrame.GetRange(0, loLength).ToArray());
                loFrame.Clear();
                if (loReply != null)
                {
                    loPort.Write(loReply, 0, loReply.Length);
                    loPort.Flush();
                }
            }
            return 0;
        }
        //-----------------------------------------------------------------------
        private static ushort ParseNumber(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? ushort.Parse(text.Substring(2), NumberStyles.HexNumber)
                : ushort.Parse(text, CultureInfo.InvariantCulture);
        }
        //-----------------------------------------------------------------------
        private static int FrameLength(List<byte> frame)
        {
            //...the length follows from the function code; for any other function the frame is
            //   taken to be what has arrived
            if (frame.Count < 2)
                return 2;
            switch (frame[1])
            {
                case 3:
                case 6:
                    return 8;
                case 16:
                    return frame.Count < 7 ? 7 : 9 + frame[6];
                default:
                    return frame.Count;
            }
        }
        //-----------------------------------------------------------------------
        private static byte[] Answer(byte[] request)
        {
            if (request.Length < 4 || Crc16(request, request.Length - 2) != (request[request.Length - 2] | (request[request.Length - 1] << 8)))
                return null;
            if (request[0] != Read(AddressRegister))
                return null;

            List<byte> loReply = new() { request[0], request[1] };
            ushort loStart = (ushort)((request[2] << 8) | request[3]);
            switch (request[1])
            {
                case 3:
                    int loCount = (request[4] << 8) | request[5];
                    loReply.Add((byte)(2 * loCount));
                    for (int i = 0; i < loCount; i++)
                    {
                        ushort loValue = Read((ushort)(loStart + i));
                        loReply.Add((byte)(loValue >> 8));
                        loReply.Add((byte)loValue);
                    }
                    break;

                case 6:
                    Write(loStart, (ushort)((request[4] << 8) | request[5]));
                    loReply.AddRange(new[] { request[2], request[3], request[4], request[5] });
                    break;

                case 16:
                    for (int i = 0; i < request[6] / 2; i++)
                        Write((ushort)(loStart + i), (ushort)((request[7 + 2 * i] << 8) | request[8 + 2 * i]));
                    loReply.AddRange(new[] { request[2], request[3], request[4], request[5] });
                    break;

                default:
                    //...exception 1: illegal function
                    loReply[1] |= 0x80;
                    loReply.Add(1);
                    break;
            }

            ushort loCrc = Crc16(loReply.ToArray(), loReply.Count);
            loReply.Add((byte)loCrc);
            loReply.Add((byte)(loCrc >> 8));
            return loReply.ToArray();
        }
        //-----------------------------------------------------------------------
        private static ushort Read(ushort register)
        {
            return registers.TryGetValue(register, out ushort loValue) ? loValue : (ushort)0;
        }
        //-----------------------------------------------------------------------
        private static void Write(ushort register, ushort value)
        {
            registers[register] = value;
            Console.WriteLine("register " + register + " = " + value);
        }
        //-----------------------------------------------------------------------
        private static ushort Crc16(byte[] data, int length)
        {
            //...CRC-16/MODBUS
            ushort loCrc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                loCrc ^= data[i];
                for (int loBit = 0; loBit < 8; loBit++)
                    loCrc = (ushort)(((loCrc & 1) != 0) ? ((loCrc >> 1) ^ 0xA001) : (loCrc >> 1));
            }
            return loCrc;
        }
    }
}
