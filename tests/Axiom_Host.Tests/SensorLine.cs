using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Axiom_Host.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair with one end linked at the port path the program opens and
    /// the sensor stand-in answering on the other end from the given registers.
    /// </summary>
    internal sealed class SensorLine : IDisposable
    {
        private readonly Process socat;
        private readonly string sensorEnd;
        /// <summary>
        /// Filled from the output callback and read by WasWritten, so both take its lock. It is
        /// never cleared, so a write seen before a restart still counts after it.
        /// </summary>
        private readonly List<string> written = new();
        /// <summary>
        /// Replaced on each StartSensor, while socat lives as long as the object.
        /// </summary>
        private Process sensor;

        public string Port { get; }

        public SensorLine(string port, Dictionary<ushort, ushort> registers)
        {
            Port = port;
            sensorEnd = Path.Combine(Path.GetTempPath(), "sensor-" + Guid.NewGuid().ToString("N"));
            // raw with echo=0 on both ends passes bytes through unchanged and sends nothing back.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={port} pty,raw,echo=0,link={sensorEnd}") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(port) && File.Exists(sensorEnd)); i++)
                Thread.Sleep(50);
            StartSensor(registers);
        }

        /// <summary>A port path of its own for each test, so no two tests share a line.</summary>
        public static string NewPort()
        {
            return Path.Combine(Path.GetTempPath(), "COM-" + Guid.NewGuid().ToString("N"));
        }

        public void StartSensor(Dictionary<ushort, ushort> registers)
        {
            string loFile = sensorEnd + ".txt";
            File.WriteAllLines(loFile, registers.Select(r => r.Key + " " + r.Value));
            string loStandIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SensorStandIn.exe");
            sensor = Process.Start(new ProcessStartInfo("mono", $"{loStandIn} {sensorEnd} {loFile}") { UseShellExecute = false, RedirectStandardOutput = true });
            sensor.OutputDataReceived += (sender, e) =>
            {
                lock (written)
                {
                    // A null Data marks the end of the output stream and is not stored.
                    if (e.Data != null)
                        written.Add(e.Data);
                }
            };
            // Reading starts only after the handler is attached, so no line is missed.
            sensor.BeginOutputReadLine();
        }

        public void StopSensor()
        {
            if (!sensor.HasExited)
                sensor.Kill();
            sensor.WaitForExit();
        }

        /// <summary>The stand-in's printed lines, "register 5 = 50", one for each register written.</summary>
        public bool WasWritten(ushort register, ushort value)
        {
            lock (written)
            {
                return written.Contains($"register {register} = {value}");
            }
        }

        public void Dispose()
        {
            StopSensor();
            socat.Kill();
            socat.WaitForExit();
            //...killed, socat leaves its links behind; a later pair may reuse the terminals
            File.Delete(Port);
            File.Delete(sensorEnd);
            File.Delete(sensorEnd + ".txt");
        }

        //-----------------------------------------------------------------------
        // Register tables for the stand-in, laid out as the unit's register map.

        /// <summary>
        /// A healthy unit at address 1: FSD 4.4 %Vol, alarm at 1.1 %Vol, reading 0.35 %Vol,
        /// uptime 3725 s, 23.5 deg C, 4-20mA output.
        /// </summary>
        public static Dictionary<ushort, ushort> HealthyUnit(float reading = 0.35F, ushort flags1 = 0, ushort flags2 = 0)
        {
            // Status block: reading float at +0 and +1, flags at +4 and +5, uptime at +7,
            // temperature float at +8 and +9. Info block: text fields, then day, month and year at
            // +19 to +21.
            Dictionary<ushort, ushort> loRegisters = new()
            {
                [RegisterMap.ModbusAddress] = 1,
                [RegisterMap.OutputType] = 0,
                [RegisterMap.StartOfStatus + 4] = flags1,
                [RegisterMap.StartOfStatus + 5] = flags2,
                [RegisterMap.StartOfStatus + 7] = 3725,
                [RegisterMap.StartOfInfo + 19] = 14,
                [RegisterMap.StartOfInfo + 20] = 10,
                [RegisterMap.StartOfInfo + 21] = 2024
            };
            SetFloat(loRegisters, RegisterMap.SensorFSDDetails, 4.4F);
            SetFloat(loRegisters, RegisterMap.AlarmOutputThreshold, 1.1F);
            SetFloat(loRegisters, RegisterMap.StartOfStatus, reading);
            SetFloat(loRegisters, RegisterMap.StartOfStatus + 8, 23.5F);
            // Eight characters plus the terminator take five registers, so the terminator lands on
            // the next field's first register, which the next call overwrites.
            SetText(loRegisters, RegisterMap.StartOfInfo, "AX123456");
            SetText(loRegisters, RegisterMap.StartOfInfo + 4, "B2407-15");
            SetText(loRegisters, RegisterMap.StartOfInfo + 8, "CH4 IR");
            SetText(loRegisters, RegisterMap.StartOfInfo + 16, "2.14");
            // Overwrites +18, which held the terminator of 2.14.
            SetText(loRegisters, RegisterMap.StartOfInfo + 18, "b");
            return loRegisters;
        }

        public static ushort[] FloatRegisters(float value)
        {
            // GetBytes and ToUInt32 use the same machine byte order, so loBits is the float's IEEE
            // 754 bit pattern; 1.5F gives 0x3FC00000, split as 0x3FC0 then 0x0000.
            uint loBits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
            return new[] { (ushort)(loBits >> 16), (ushort)loBits };
        }

        private static void SetFloat(Dictionary<ushort, ushort> registers, int register, float value)
        {
            ushort[] loWords = FloatRegisters(value);
            registers[(ushort)register] = loWords[0];
            registers[(ushort)(register + 1)] = loWords[1];
        }

        private static void SetText(Dictionary<ushort, ushort> registers, int register, string text)
        {
            byte[] loBytes = Encoding.ASCII.GetBytes(text + "\0");
            for (int i = 0; i < loBytes.Length; i += 2)
                registers[(ushort)(register + i / 2)] = (ushort)((loBytes[i] << 8) | (i + 1 < loBytes.Length ? loBytes[i + 1] : 0));
        }
    }
}
