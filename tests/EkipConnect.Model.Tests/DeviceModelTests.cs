/*
 * Every test parses the same test descriptor into a fresh ModbusMap through buildMap, so no
 * variable state carries over between tests. The parser test checks the variable types, register
 * attributes, programming session and rules the descriptor yields. The conversion tests set a
 * variable's registers and read its Display text, then set Display and read the registers back.
 * The last two tests read and write the Settings page through a serialized simulation file and
 * then through a local Modbus TCP listener; over TCP the write is wrapped in the opening and
 * closing of a programming session.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using EkipConnect.Models;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// A device map built by the descriptor parser from Data/TestDevice.xml, its variables'
    /// conversions, and a page read and written through CommunicationManager, from a simulation
    /// file and from a Modbus TCP listener on this machine.
    /// </summary>
    public class DeviceModelTests
    {
        /// <summary>
        /// The file is read again on each use, from the Data folder beside the test assembly.
        /// </summary>
        private static string descriptor => File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "TestDevice.xml"));

        private static ModbusMap buildMap()
        {
            // Culture is set before parsing so decimal points in the descriptor and in display
            // strings such as "0.8 In" parse the same on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var map = new ModbusMap();
            map.Parse(descriptor);
            return map;
        }

        /// <summary>
        /// Every variable these tests use lives in the Protection group of the Settings page, so
        /// callers pass only the last part of the id path.
        /// </summary>
        private static Variable variable(ModbusMap map, string id) => map.GetVariableById("Settings.Protection." + id);

        [Fact]
        public void Parser_BuildsPagesGroupsVariableKindsRulesAndProgramming()
        {
            var map = buildMap();

            var page = map.Pages["Settings"];
            Assert.IsType<ParamsPage>(page);
            Assert.Same(map, page.ModbusMap);
            // A missing page id gives null rather than throwing.
            Assert.Null(map.Pages["Missing"]);
            Assert.Equal("Settings.Protection.I1", variable(map, "I1").IdPath);
            Assert.IsType<NumericRangeVariable>(variable(map, "I1"));
            Assert.IsType<StringRangeVariable>(variable(map, "Curve"));
            Assert.IsType<UnsignedVariable>(variable(map, "Delay"));
            Assert.IsType<SignedVariable>(variable(map, "Offset"));
            Assert.IsType<FloatVariable>(variable(map, "Ratio"));
            Assert.IsType<BitfieldVariable>(variable(map, "Alarms"));
            Assert.IsType<DateTimeVariable3>(variable(map, "Clock"));
            Assert.IsType<DateVariable>(variable(map, "Commissioned"));
            Assert.IsType<TimeVariable>(variable(map, "Start"));
            Assert.IsType<VersionVariable>(variable(map, "Hardware"));
            Assert.Equal(AccessType.ReadWrite, variable(map, "I1").MapItem.Access);
            Assert.Equal(AccessType.ReadOnly, variable(map, "Alarms").MapItem.Access);
            Assert.Equal(RegisterType.InputRegister, variable(map, "Alarms").MapItem.RegisterType);
            // Curve occupies bits 4 to 7 of its register, and the conversion tests depend on this
            // mask.
            Assert.Equal(0x00F0, variable(map, "Curve").MapItem.Mask);
            Assert.Equal(3, variable(map, "Hardware").MapItem.Length);

            Assert.Equal(ProgrammingSessionType.AllVariablesWriting, map.Programming.ProgrammingSessionType);
            // The session is opened by writing 1 and closed by writing 2; the Modbus TCP test sees
            // these same values at register 100.
            Assert.Equal(1, map.Programming.OpenProgrammingSession.MapItem.Registers[0]);
            Assert.Equal(2, map.Programming.CloseProgrammingSession.MapItem.Registers[0]);
            Assert.Equal("Value out of range", map.Programming.ProgrammingErrors[5].Description);
            Assert.True(map.Identification.HasReportSlaveId);
            Assert.IsType<StringListVariable>(map.DeviceInfo.VariableGroup.FindVariableByTag("DEVICE_SERIAL_NUMBER"));

            // The validity rule of I1 names a rule of the page; it follows that rule's register.
            var i1 = variable(map, "I1");
            // Setting the rule's register changes I1.Valid with no other call, so validity is
            // worked out from the rule's current registers each time it is read.
            var rule = (AtomicRule)map.GetRuleById("Settings.Rules.ProtectionOn");
            Assert.Same(rule, i1.ValidityRule.Children.Single());
            rule.MapItem.SetRegisters(new short[] { 0x0002 });
            Assert.False(i1.Valid);
            rule.MapItem.SetRegisters(new short[] { 0x0003 });
            Assert.True(i1.Valid);

            var reset = (AtomicWriteAction)map.GetActionById("Settings.Commands.Reset");
            Assert.Equal(AccessType.WriteOnly, reset.MapItem.Access);
            Assert.Equal(0xAA, reset.MapItem.Registers[0]);
        }

        [Fact]
        public void NumericVariables_ConvertRegistersToDisplayAndBack()
        {
            var map = buildMap();

            var i1 = variable(map, "I1");
            // I1 scales by 0.01 and carries the unit In: register 64 shows as "0.64 In", and "0.8
            // In" is stored as 80.
            i1.MapItem.SetRegisters(new short[] { 64 });
            Assert.Equal("0.64 In", i1.Display);
            i1.Display = "0.8 In";
            Assert.Equal(80, i1.Registers[0]);

            // Two fields share register 201: writing one keeps the other's bits.
            var curve = variable(map, "Curve");
            var delay = variable(map, "Delay");
            // Each variable keeps its own copy of register 201, so both copies are set. The curve
            // field is (0x0025 & 0x00F0) >> 4 = 2, shown as "t=k/I4". The delay field is the low
            // nibble 5, shown as 2.5 at 0.5 a step.
            curve.MapItem.SetRegisters(new short[] { 0x0025 });
            delay.MapItem.SetRegisters(new short[] { 0x0025 });
            Assert.Equal("t=k/I4", curve.Display);
            Assert.Equal("2.5", delay.Display);
            // Curve value 1 replaces bits 4 to 7 only, so 0x0025 becomes 0x0015 and the delay bits
            // 5 stay.
            curve.Display = "t=k/I2";
            Assert.Equal(0x0015, curve.Registers[0]);
            // The delay copy still holds curve field 2, so 4 / 0.5 = 8 gives 0x0020 | 0x0008 =
            // 0x0028.
            delay.Display = "4";
            Assert.Equal(0x0028, delay.Registers[0]);
            // Text that names no curve leaves the registers as they were.
            curve.Display = "no such curve";
            Assert.Equal(0x0015, curve.Registers[0]);

            var offset = variable(map, "Offset");
            // 0xFFF6 is -10 as a signed 16-bit value. At 0.1 °C a step it shows as "-1.0 °C", and
            // "-12.3" is stored as -123.
            offset.MapItem.SetRegisters(new short[] { unchecked((short)0xFFF6) });
            Assert.Equal("-1.0 °C", offset.Display);
            offset.Display = "-12.3";
            Assert.Equal(-123, offset.Registers[0]);

            var ratio = variable(map, "Ratio");
            // Ratio is an IEEE 754 single spread over two registers, high word first. 0x3FC00000
            // is 1.5, shown with three decimals.
            ratio.MapItem.SetRegisters(new short[] { 0x3FC0, 0x0000 });
            Assert.Equal("1.500", ratio.Display);
            // 0x7FC00000 is a NaN, which displays as "n/a".
            ratio.MapItem.SetRegisters(new short[] { 0x7FC0, 0x0000 });
            Assert.Equal("n/a", ratio.Display);
            // -2.25 encodes as 0xC0100000, split into the words 0xC010 and 0x0000.
            ratio.Display = "-2.25";
            Assert.Equal(new short[] { unchecked((short)0xC010), 0x0000 }, ratio.Registers);
        }

        [Fact]
        public void TextVariables_ConvertRegistersToDisplayAndBack()
        {
            var map = buildMap();

            var alarms = variable(map, "Alarms");
            // Bits 0 and 2 are set, so the first and third bit labels are joined with a comma.
            alarms.MapItem.SetRegisters(new short[] { 0x0005 });
            Assert.Equal("Overload,Earth", alarms.Display);

            var version = variable(map, "Hardware");
            // Each of the three registers becomes one dotted part.
            version.MapItem.SetRegisters(new short[] { 2, 10, 3 });
            Assert.Equal("2.10.3", version.Display);
            var firmware = map.DeviceInfo.VariableGroup.FindVariableByTag("SW_VERSION");
            // This version packs major and minor into one register, high byte first: 0x0305 is
            // 3.5, and 4.1 goes back as 0x0401.
            firmware.MapItem.SetRegisters(new short[] { 0x0305 });
            Assert.Equal("3.5", firmware.Display);
            firmware.Display = "4.1";
            Assert.Equal(0x0401, firmware.Registers[0]);

            var serial = map.DeviceInfo.VariableGroup.FindVariableByTag("DEVICE_SERIAL_NUMBER");
            // Each register holds two ASCII characters, high byte first. 0x4142 gives "AB", and
            // the trailing zero byte ends the text.
            serial.MapItem.SetRegisters(new short[] { 0x4142, 0x4344, 0x4500 });
            Assert.Equal("ABCDE", serial.Display);
            // Shorter text is padded with zero bytes to fill all three registers.
            serial.Display = "XY1";
            Assert.Equal(new short[] { 0x5859, 0x3100, 0 }, serial.Registers);
            // Three registers hold at most six characters, so the seventh is dropped.
            serial.Display = "LONGER1";
            Assert.Equal("LONGER", serial.Display);

            var clock = variable(map, "Clock");
            // The text round-trips, and the high byte of the first register keeps the year as an
            // offset from 2000.
            clock.Display = "31/12/2024 23:59:58";
            Assert.Equal("31/12/2024 23:59:58", clock.Display);
            Assert.Equal(24, clock.Registers[0] >> 8);

            var commissioned = variable(map, "Commissioned");
            // The register counts days from 01-01-2020, so day 31 is 1 February. Because 2020 is a
            // leap year, 01-01-2021 is day 366.
            commissioned.MapItem.SetRegisters(new short[] { 31 });
            Assert.Equal("01-02-2020", commissioned.Display);
            commissioned.Display = "01-01-2021";
            Assert.Equal(366, commissioned.Registers[0]);

            var start = variable(map, "Start");
            // Hour and minute share the first register, high byte first (0x08, and 0x17 = 23), and
            // the second register holds the seconds.
            start.MapItem.SetRegisters(new short[] { 0x0817, 0x0009 });
            Assert.Equal("08:23:09", start.Display);
            // An hour of 25 is rejected, and the registers keep their earlier value.
            start.Display = "25:00:00";
            Assert.Equal(new short[] { 0x0817, 0x0009 }, start.Registers);
        }

        [Fact]
        public void BitfieldVariable_TakesABitStringShorterThanItsRegisters()
        {
            var map = buildMap();

            // Only the three named bits are typed; the rest of the register stays clear.
            var alarms = variable(map, "Alarms");
            // The typed bits yield 0x0005, the same value the conversion test shows as
            // "Overload,Earth".
            alarms.Display = "101";
            Assert.Equal(new short[] { 0x0005 }, alarms.Registers);
            Assert.Equal("Overload,Earth", alarms.Display);
        }

        [Fact]
        public void Page_ReadsAndWritesThroughASimulationFile()
        {
            var map = buildMap();
            var file = Path.Combine(Path.GetTempPath(), "ekip-simulation-" + Guid.NewGuid() + ".xml");
            try
            {
                // After the page is read from the file, the values seeded at 200 and 201 show as
                // "0.52 In" and as curve field 2.
                var simulated = new SimulatedDevice { SlaveId = 250 };
                simulated.ModbusMap[199] = 1;
                simulated.ModbusMap[200] = 52;
                simulated.ModbusMap[201] = 0x0025;
                new SimulationSerializer().Serialize(simulated, file);

                // In simulation mode the protocol reads and writes the serialized file instead of
                // a network host.
                map.Protocol = new ModbusTcpProtocol { HostName = "simulated", SimulationMode = true, SimulationFilename = file };
                var page = map.Pages["Settings"];
                // Rules are read before the page's variables.
                Assert.True(page.ReadRules());
                Assert.True(page.Read());
                Assert.Equal("0.52 In", variable(map, "I1").Display);
                Assert.Equal("t=k/I4", variable(map, "Curve").Display);
                // A variable is in sync right after a read and goes out of sync once its Display
                // changes.
                Assert.True(variable(map, "I1").InSync);

                variable(map, "I1").Display = "0.9 In";
                variable(map, "Delay").Display = "1.5";
                Assert.False(variable(map, "I1").InSync);
                // The write goes back to the file. I1 at 0.9 In becomes 90. Delay 1.5 at 0.5 a
                // step becomes 3, merged with curve field 2 as 0x0023.
                Assert.True(page.Write(true));

                var written = new SimulationSerializer().Deserialize(file);
                Assert.Equal(90, written.ModbusMap[200]);
                Assert.Equal(0x0023, written.ModbusMap[201]);
                Assert.Equal(250, written.SlaveId);

                var report = new ReportSlaveIdInfo();
                // The simulated device answers Report Slave ID with its slave id as the first
                // response byte.
                Assert.Equal(commErr.Success, CommunicationManager.ReportSlaveId(map.Protocol, report));
                Assert.Equal(250, report.Response[0]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Page_ReadsAndWritesThroughModbusTcpInAProgrammingSession()
        {
            var map = buildMap();
            // The listener is disposed at the end of this block, and the final Read depends on
            // that.
            using (var slave = new TestModbusSlave())
            {
                slave.Holding[199] = 1;
                // Register 200 at 40 reads as "0.40 In", and curve field 1 of 0x0012 reads as
                // "t=k/I2". Input register 205 with bit 1 set reads as "Overheat".
                slave.Holding[200] = 40;
                slave.Holding[201] = 0x0012;
                slave.Input[205] = 0x0002;
                map.Protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + slave.Port, SlaveAddress = 1, Timeout = 1000 };

                var page = map.Pages["Settings"];
                Assert.True(page.ReadRules());
                Assert.True(page.Read());
                Assert.True(variable(map, "I1").Valid);
                Assert.Equal("0.40 In", variable(map, "I1").Display);
                Assert.Equal("t=k/I2", variable(map, "Curve").Display);
                Assert.Equal("Overheat", variable(map, "Alarms").Display);

                // Another client changes the delay field meanwhile: the masked write reads the
                // register again and keeps it.
                slave.Holding[201] = 0x0017;
                // Curve "t=k" is field 0. Merged with the listener's delay 7, it gives 0x0007
                // rather than the delay 2 of the page's earlier read.
                variable(map, "Curve").Display = "t=k";
                variable(map, "I1").Display = "0.5";
                Assert.True(page.Write(true));

                Assert.Equal(50, slave.Holding[200]);
                Assert.Equal(0x0007, slave.Holding[201]);
                // Register 100 is written first and last, the place where the programming session
                // is opened and closed.
                var writes = slave.Writes.Select(x => x.Item1).ToList();
                Assert.Equal(100, writes.First());
                Assert.Equal(100, writes.Last());
                // Filtering the writes to register 100 gives exactly 1 then 2, so the session was
                // opened once and closed once.
                Assert.Equal(new[] { 1, 2 }, slave.Writes.Where(x => x.Item1 == 100).Select(x => (int)x.Item2[0]));
            }

            // Nobody listens any more: the read fails and says so.
            Assert.False(map.Pages["Settings"].Read());
        }
    }
}
