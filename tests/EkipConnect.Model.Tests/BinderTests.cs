/*
 * Builds devices through DevicePagesTests.device over a TestModbusSlave, sets holding registers
 * and checks that the models' bound properties read them. The cases are the reserved configuration
 * through each reference type, a G protection on an edited descriptor, and collection sub-bindings
 * over the trip history page. Two further tests check Emax 2 event descriptions in an EkipTouch
 * event log without any device connection.
 */
using System;
using System.IO;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.PowerController;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// What the device binders bind, read through the models the program shows: devices made by the
    /// device factory from the shipped descriptors, talking Modbus TCP to a listener on this machine.
    /// </summary>
    public class BinderTests
    {
        [Fact]
        public void ReservedConfiguration_IsTheBoundInstanceThroughEveryReferenceType()
        {
            using (var slave = new TestModbusSlave())
            {
                // Register 8375 set to 1 is expected to read back as Protection59S1Active true.
                slave.Holding[8375] = 1;
                var plus = Assert.IsType<EkipUpPlus>(DevicePagesTests.device(slave, DeviceFamily.EKIP_UP_PLUS, "EkipUpPlus.xml"));
                EkipUp up = plus;
                // Assert.Same through the EkipUp and Device references shows that each static type
                // returns the one bound instance, so a read through any of them sees the same
                // data.
                Assert.Same(plus.ReservedConfiguration, up.ReservedConfiguration);
                Assert.Same(plus.ReservedConfiguration, ((Device)plus).ReservedConfiguration);
                Assert.True(up.ReservedConfiguration.ReadProperties());
                Assert.True(up.ReservedConfiguration.Protection59S1Active);

                // The same slave serves a second device family, which reads 8375 too.
                var touch = Assert.IsType<EkipTouch>(DevicePagesTests.device(slave, DeviceFamily.EKIP_TOUCH, "EkipTouch.xml"));
                Assert.Same(touch.ReservedConfiguration, ((Device)touch).ReservedConfiguration);
                Assert.True(touch.ReservedConfiguration.ReadProperties());
                Assert.True(touch.ReservedConfiguration.Protection59S1Active);
            }
        }

        [Fact]
        public void EkipGLSI_ManualGProtectionReadsItsStatusThresholdAndTime()
        {
            // The Ekip I descriptor with its Manual I group made the G group an Ekip G-LS/I has.
            var descriptor = Path.GetTempFileName();
            File.WriteAllText(descriptor, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipI.xml"))
                .Replace("<name>Protection I</name><id>ProtectionI</id>", "<name>Protection G</name><id>ProtectionG</id>")
                .Replace("<unsigned_number><length>1</length></unsigned_number></variable></variablegroup></page>",
                    "<unsigned_number><length>1</length></unsigned_number></variable><variable><name>Time</name><id>Time</id><readAddressSTD>12290</readAddressSTD><writeAddressSTD>12290</writeAddressSTD><reg_type>HOLDING</reg_type><unsigned_number><length>1</length></unsigned_number></variable></variablegroup></page>"));
            try
            {
                using (var slave = new TestModbusSlave())
                {
                    // Expected mapping: 12288 holds the enabled flag 1, 12289 the threshold 40,
                    // and 12290 the time 200.
                    slave.Holding[12288] = 1;
                    slave.Holding[12289] = 40;
                    slave.Holding[12290] = 200;
                    var glsi = Assert.IsType<EkipGLSI>(DevicePagesTests.device(slave, DeviceFamily.EKIP_GLS_I, descriptor));
                    // The renamed group is expected under key "G" of the "Manual" protection set,
                    // typed as ekipProtectionG.
                    var g = Assert.IsType<ekipProtectionG>(glsi.ProtectionSets["Manual"].Protections["G"]);

                    Assert.True(g.ReadProperties());

                    Assert.True(g.Enabled);
                    Assert.Equal(40, g.Threshold);
                    Assert.Equal(200, g.Time);
                }
            }
            finally
            {
                // The temp descriptor is deleted even when an assertion fails.
                File.Delete(descriptor);
            }
        }

        [Fact]
        public void CollectionBinding_ReadsEverySubPropertyOfEachRow()
        {
            using (var slave = new TestModbusSlave())
            {
                // Rows of the trip history page are 34 registers apart: row 0 at 13218 and 13219,
                // row 1 at 13252 and 13253.
                slave.Holding[13218] = 3;
                slave.Holding[13219] = 7;
                slave.Holding[13218 + 34] = 4;
                slave.Holding[13219 + 34] = 8;
                var touch = DevicePagesTests.device(slave, DeviceFamily.EKIP_TOUCH, "EkipTouch.xml");
                var history = new PowerControllerHistory();
                DeviceBindingHelper.SetBinding<PowerControllerRecord>(history, nameof(history.PowerControllerRecords), (HistoryPage)touch.ModbusMap.Pages["TripHistory"]);
                // Maps MeanPower and PowerLimit to the NOfTrip and TripType items, so the records
                // show the raw values 3, 7, 4 and 8.
                DeviceBindingHelper.SetSubBinding<PowerControllerRecord>(history, nameof(history.PowerControllerRecords), nameof(PowerControllerRecord.MeanPower), "NOfTrip");
                DeviceBindingHelper.SetSubBinding<PowerControllerRecord>(history, nameof(history.PowerControllerRecords), nameof(PowerControllerRecord.PowerLimit), "TripType");
                var rows = history.CollectionBindings.Single();

                // Read fetches the registers and SyncCollection then fills the records, so the
                // records are checked only after both steps.
                rows.Read();
                rows.SyncCollection();

                Assert.Equal(new[] { 3.0, 4.0 }, history.PowerControllerRecords.Take(2).Select(r => r.MeanPower));
                Assert.Equal(new[] { 7.0, 8.0 }, history.PowerControllerRecords.Take(2).Select(r => r.PowerLimit));
                // 20 is the expected total of sub-bindings made for the two mapped properties
                // across the page's rows.
                Assert.Equal(20, rows.SubBindings.Count);
            }
        }

        [Fact]
        public void Emax2EventLog_NamesTheProtectionOfEachSecondThresholdBlockedTripAlarm()
        {
            // The EventLog comes from a new EkipTouch with no device, so the descriptions come
            // from its event table alone.
            var log = new EkipTouch().EventLog;
            string description(int code) => log.EventInfos.Single(e => e.EventCode == code).Description;

            Assert.Equal(EventsLocals.UV2AlarmBlockedTripOn, description(10266));
            Assert.Equal(EventsLocals.OV2AlarmBlockedTripOn, description(10267));
            Assert.Equal(EventsLocals.UF2AlarmBlockedTripOn, description(10268));
            Assert.Equal(EventsLocals.OF2AlarmBlockedTripOn, description(10269));
            // The literal check tests the resource text itself, which resolves by the thread's UI
            // culture.
            Assert.Equal("OV2 alarm blocked trip on", description(10267));
        }

        [Fact]
        public void Emax2EventLog_EndsEachBlockedTripAlarmWithTheProtectionItsStartNames()
        {
            var log = new EkipTouch().EventLog;
            string description(int code) => log.EventInfos.Single(e => e.EventCode == code).Description;

            Assert.Equal(EventsLocals.ROCOFAlarmBlockedTripOff, description(252));
            Assert.Equal(EventsLocals.SVAlarmBlockedTripOff, description(253));
            Assert.Equal(EventsLocals.S2VAlarmBlockedTripOff, description(254));
            // As above, the literal check depends on the UI culture the resource lookup resolves
            // to.
            Assert.Equal("ROCOF alarm blocked trip off", description(252));
        }
    }
}
