/*
 * Tests Modbus masters made by MbusMasterFactory. Most tests run against a ModbusSlave served over
 * TCP on loopback; one runs an RTU master over a socat pseudo-terminal pair, with the test acting
 * as the device. They cover register round trips, frame logging, the Report Slave ID reply, retry
 * counts and error codes. They also check how CommunicationManager.WriteBlock handles a masked
 * item and a simulated device. xUnit makes a new instance per test and Dispose stops the server,
 * so each test gets a fresh device and server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DeviceStandIn;
using EkipConnect.Modbus;
using EkipConnect.Models;
using EkipConnect.Services.Communication;
using ModbusEngine;
using Xunit;

namespace EkipConnect.Modbus.Tests
{
    /// <summary>
    /// Masters are made as CommunicationManager makes them: MbusMasterFactory.Create keyed by the
    /// protocol's MasterId, then Timeout, RetryCnt 2 and Open(ProtocolParams).
    /// </summary>
    public class ModbusMasterTests : IDisposable
    {
        /// <summary>
        /// 247 is the highest ordinary Modbus slave address; it appears as F7 in logged frames.
        /// </summary>
        private const int SLAVE = 247;

        private readonly ModbusSlave _device = new ModbusSlave { SlaveAddress = SLAVE, TypeCode = 130 };

        private readonly TcpServer _server;

        private readonly string _host;

        public ModbusMasterTests()
        {
            _server = new TcpServer(_device);
            // Port 0 lets the system pick a free port. Start returns that port, and the host
            // string takes the "address:port" form the TCP master opens.
            _host = "127.0.0.1:" + _server.Start(IPAddress.Loopback, 0);
        }

        public void Dispose()
        {
            _server.Stop();
        }

        private static MbusMaster open(MbusProtocolType protocolType, string protocolParams, int timeout)
        {
            // The factory is keyed by the first comma-separated field (the host for TCP, the port
            // path for RTU), while Open gets the whole string.
            var master = MbusMasterFactory.Create(protocolType, protocolParams.Split(',')[0]);
            master.Timeout = timeout;
            // With RetryCnt 2 a request is sent at most three times, which the tests count through
            // LastTryCnt.
            master.RetryCnt = 2;
            Assert.Equal(MbusErr.Success, master.Open(protocolParams));
            return master;
        }

        [Fact]
        public void TcpMasterWritesAndReadsBackHoldingRegisters()
        {
            var master = open(MbusProtocolType.MbusTcp, _host, 300);
            // Includes negative values and short.MinValue, so sign handling is checked on both the
            // write and the read.
            short[] written = { 1, -2, 0x1234, short.MinValue };
            Assert.Equal(MbusErr.Success, master.WriteMultipleRegisters(SLAVE, 0x1840, written, written.Length));

            var read = new short[4];
            Assert.Equal(MbusErr.Success, master.ReadHoldingRegisters(SLAVE, 0x1840, read, read.Length));
            Assert.Equal(written, read);
            // One try means the request succeeded without a retry.
            Assert.Equal(1, master.LastTryCnt);

            master.Close();
            Assert.False(master.IsOpen());
        }

        [Fact]
        public void MbusLogHandsTheFramesToTheLogger()
        {
            var lines = new List<string>();
            var master = open(MbusProtocolType.MbusTcp, _host, 300);
            // The logger and its switch are static, so the finally turns them off and clears them
            // before other tests run.
            MbusLog.SetLogger((message, level, sender) => lines.Add($"{sender} {message}"));
            MbusLog.Enabled = true;
            try
            {
                Assert.Equal(MbusErr.Success, master.WriteSingleRegister(SLAVE, 0x10, 0x55));
            }
            finally
            {
                MbusLog.Enabled = false;
                MbusLog.SetLogger(null);
            }

            // The sent frame is slave 0xF7 (247), function 06, register 0x0010 and value 0x0055,
            // matching the call.
            Assert.Contains(lines, x => x.StartsWith("1 TCP TX") && x.EndsWith("F7 06 00 10 00 55"));
        }

        [Fact]
        public void ReportSlaveIdCarriesExtendedTypeCodeAndSwappedSerial()
        {
            // A type code of 300 does not fit in one byte; the serial is stored big-endian and
            // read back in that order.
            _device.TypeCode = 300;
            _device.FirmwareVersion = new Version(3, 7);
            _device.SerialNumber = "AB12CD34EF56GH78";
            _device.BigEndianSerial = true;
            var master = open(MbusProtocolType.MbusTcp, _host, 300);

            var info = new ReportSlaveIdInfo();
            int length = 0;
            Assert.Equal(MbusErr.Success, master.ReportSlaveId(SLAVE, info.Response, ref length));
            info.ResponseLength = length;

            // 25 is the expected reply length in bytes for these settings.
            Assert.Equal(25, length);
            Assert.Equal(300, info.SlaveId);
            Assert.Equal(new Version(3, 7), info.SoftwareVersion);
            Assert.Equal("AB12CD34EF56GH78", info.GetSerialNumber(EndianessType.BigEndian));
            Assert.False(info.AuthenticationRequest);
        }

        [Fact]
        public void ErrorsComeBackAsMbusErrAfterTheRetries()
        {
            var master = open(MbusProtocolType.MbusTcp, _host, 150);
            var registers = new short[1];

            // No device answers slave 5: each of the 1 + RetryCnt tries times out.
            var watch = Stopwatch.StartNew();
            Assert.Equal(MbusErr.ReplyTimeoutError, master.ReadHoldingRegisters(5, 0, registers, 1));
            Assert.Equal(3, master.LastTryCnt);
            // Three timeouts of 150 ms take at least 450 ms; 20 ms of slack allows for timer
            // granularity, and 3000 is a loose upper bound.
            Assert.InRange(watch.ElapsedMilliseconds, 3 * 150 - 20, 3000);

            // An exception reply is the device's answer and is not retried.
            uint responseLen = 2;
            // The device answers function code 0x42 with an exception reply.
            Assert.Equal(MbusErr.IllegalFunctionException, master.CustomFunction(SLAVE, 0x42, new byte[0], 0, new byte[2], ref responseLen));
            Assert.Equal(1, master.LastTryCnt);

            // The master stays usable after the failures.
            Assert.Equal(MbusErr.Success, master.ReadInputRegisters(SLAVE, 0, registers, 1));

            master.Close();
            var nowhere = MbusMasterFactory.Create(MbusProtocolType.MbusTcp, "127.0.0.1");
            nowhere.Timeout = 300;
            // Nothing listens on loopback port 1, so the connection is refused.
            Assert.Equal(MbusErr.TcpIpConnectError, nowhere.Open("127.0.0.1:1"));
            // A master whose Open failed turns requests away with IllegalStateError.
            Assert.Equal(MbusErr.IllegalStateError, nowhere.ReadHoldingRegisters(SLAVE, 0, registers, 1));
        }

        /// <summary>
        /// A block holding a masked item is not written when the device does not answer the read
        /// before the write: the other bits of its register would be stale.
        /// </summary>
        [Fact]
        public void BlockWithAMaskedItemIsNotWrittenWhenItsReadBeforeWriteFails()
        {
            // Reuses a form left by an earlier test and makes one only when none exists.
            Program.MainForm = Program.MainForm ?? new System.Windows.Forms.Form();
            // Register 0x20 starts at 0x0103; the masked write would change only the bits under
            // 0x00F0.
            _device.SetRegisters(0x20, 0x0103);
            var curve = new UnsignedVariable { Name = "Curve" };
            curve.MapItem.Address = 0x20;
            curve.MapItem.Access = AccessType.ReadWrite;
            curve.MapItem.RegisterType = RegisterType.HoldingRegister;
            curve.MapItem.Mask = 0x00F0;
            curve.MapItem.Value = 2;
            // The device misses the read and answers again by the time of the write.
            _device.SlaveAddress = 5;
            curve.MapItem.BeforeWriteAction = () => _device.SlaveAddress = SLAVE;
            var protocol = new ModbusTcpProtocol { HostName = _host, SlaveAddress = SLAVE, Timeout = 150 };

            // WriteBlock is expected to report a failure rather than write the register without
            // the bits it could not read.
            Assert.NotEqual(commErr.Success, CommunicationManager.WriteBlock(protocol, new[] { curve.MapItem }));
            Assert.Equal(commErr.Success, protocol.Read(curve.MapItem));
            // Reading back 0x0103 shows that no write reached the device.
            Assert.Equal(0x0103, curve.MapItem.Registers[0]);
        }

        /// <summary>
        /// A block written to a simulated device lands in its simulation file, as a plain write does.
        /// </summary>
        [Fact]
        public void BlockWrittenToASimulatedDeviceLandsInItsFile()
        {
            var file = Path.GetTempFileName();
            try
            {
                // An empty SimulatedDevice is serialized first, so the protocol has a simulation
                // file to write into.
                new SimulationSerializer().Serialize(new SimulatedDevice(), file);
                var baudrate = new UnsignedVariable { Name = "Baudrate" };
                baudrate.MapItem.Address = 8192;
                baudrate.MapItem.Access = AccessType.ReadWrite;
                baudrate.MapItem.Registers[0] = 5;
                var protocol = new ModbusTcpProtocol { HostName = "simulated", SimulationMode = true, SimulationFilename = file };

                Assert.Equal(commErr.Success, CommunicationManager.WriteBlock(protocol, new[] { baudrate.MapItem }));
                // The value is read back from the file itself through a fresh serializer.
                Assert.Equal(5, new SimulationSerializer().Deserialize(file).ModbusMap[8192]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The test plays the device on the far end of a socat pseudo-terminal pair. The frames
        /// are the textbook ones: read 2 registers of slave 1 from address 0.
        /// </summary>
        [Fact]
        public void RtuMasterFramesWithCrcAndRetriesABadChecksum()
        {
            string folder = Path.Combine(Path.GetTempPath(), "rtu" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string masterEnd = Path.Combine(folder, "master"), deviceEnd = Path.Combine(folder, "device");
            // socat joins two raw pseudo-terminals with echo off, so bytes written at one link
            // come out unchanged at the other.
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={masterEnd} pty,raw,echo=0,link={deviceEnd}") { UseShellExecute = false });
            try
            {
                // Waits up to 50 × 100 ms = 5 s for socat to create both links.
                for (int i = 0; i < 50 && !(File.Exists(masterEnd) && File.Exists(deviceEnd)); i++)
                    Thread.Sleep(100);
                var device = new SerialLine();
                Assert.Equal(SerialLine.Success, device.Open(deviceEnd));
                // Acts as the device: receives two 8-byte requests, answers each in turn, and
                // records each request as hex.
                var requests = Task.Run(() =>
                {
                    var frames = new string[2];
                    // The two replies differ only in their last CRC byte. The master makes two
                    // tries and then succeeds, so the first reply is the one refused for its
                    // checksum.
                    byte[][] replies = { fromHex("01 03 04 00 06 00 05 DA 32"), fromHex("01 03 04 00 06 00 05 DA 31") };
                    for (int i = 0; i < 2; i++)
                    {
                        var request = new byte[8];
                        int read = 0;
                        device.Receive(request, 0, 8, ref read, 0, DateTime.UtcNow.AddSeconds(5));
                        frames[i] = BitConverter.ToString(request, 0, read);
                        device.Send(replies[i], replies[i].Length, 1000);
                    }
                    return frames;
                });

                // The serial settings follow the port path in the comma-separated string: 19200
                // baud, 8 data bits, one stop bit, even parity.
                var master = open(MbusProtocolType.MbusRtu, masterEnd + ",19200,8,One,Even", 1000);
                var registers = new short[2];
                Assert.Equal(MbusErr.Success, master.ReadHoldingRegisters(1, 0, registers, 2));

                // The retry resends exactly the same frame, CRC included.
                Assert.Equal(new[] { "01-03-00-00-00-02-C4-0B", "01-03-00-00-00-02-C4-0B" }, requests.Result);
                Assert.Equal(new short[] { 6, 5 }, registers);
                Assert.Equal(2, master.LastTryCnt);
                master.Close();
                device.Close();
            }
            finally
            {
                // Runs even when an assertion fails, so the socat process and its links do not
                // outlive the test.
                socat.Kill();
                Directory.Delete(folder, true);
            }
        }

        private static byte[] fromHex(string text)
        {
            return Array.ConvertAll(text.Split(' '), x => Convert.ToByte(x, 16));
        }
    }
}
