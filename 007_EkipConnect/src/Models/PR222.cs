using DevExpress.DataProcessing;
using EkipConnect.Models.Firmware;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    public class PR222 : Breaker, ITestable, IFirmwareUpdatable
    {
        private TestManager _testManager;
        private PR222Updater _firmwareUpdater;
        public PR222Configuration Configuration { get; } = new PR222Configuration();

        public PR222()
        {
            initProtections();
        }

        public override int SlaveId => DeviceFamily.PR222;

        public TestManager TestManager
        {
            get
            {
                if (_testManager == null)
                    return _testManager = new TestManagerFactory().Create(this);
                return _testManager;
            }
        }

        public FirmwareUpdater FirmwareUpdater
        {
            get
            {
                if (_firmwareUpdater != null)
                    return _firmwareUpdater;
                return _firmwareUpdater = new PR222Updater(this);
            }
        }

        /// <summary>
        /// Electronic starts with only L enabled, and Manual starts with all four enabled.
        /// Electronic is added first, so it is chosen in GetTripInfo whenever both sets are valid.
        /// </summary>
        private void initProtections()
        {
            var setElectronic = new ProtectionSet()
            {
                Name = "Electronic",
                Description = SharedLocals.ProtectionElectronic
            };
            var setManual = new ProtectionSet()
            {
                Name = "Manual",
                Description = SharedLocals.ProtectionManual
            };
            setElectronic.Protections.AddRange(new Protection[]
            {
                new pxProtectionL{ Enabled=true},
                new pxProtectionS(),
                new pxProtectionI(),
                new pxProtectionG(),
            });
            setManual.Protections.AddRange(new Protection[]
            {
                new pxProtectionL{ Enabled=true},
                new pxProtectionS{ Enabled=true},
                new pxProtectionI{ Enabled=true},
                new pxProtectionG{ Enabled=true},
            });
            ProtectionSets.Add(setElectronic);
            ProtectionSets.Add(setManual);
        }

        public override TripInfo GetTripInfo(string signalName, double amplitude)
        {

            var ti = new TripInfo();

            // Validity is refreshed on every call before a set is chosen. If no set is valid, the
            // freshly constructed TripInfo is returned.
            foreach (var set in ProtectionSets) set.ReadValidity();

            if (!ProtectionSets.Any(x => x.IsValid))
                return ti;

            var ps = ProtectionSets.First(x => x.IsValid);
            var pl = ps.Protections["L"] as pxProtectionL;
            var ps_ = ps.Protections["S"] as pxProtectionS;
            var pi = ps.Protections["I"] as pxProtectionI;
            var pg = ps.Protections["G"] as pxProtectionG;

            // && binds tighter than ||, so phase currents always qualify, while INe qualifies only
            // when the neutral is enabled.
            if (signalName == "IL1" || signalName == "IL2" || signalName == "IL3" || signalName == "INe" && Configuration.IsNeutralEnabled)
            {

                // With a 50% neutral the reading is doubled before the threshold checks; for
                // example, 3 becomes 6.
                if (signalName == "INe" && Configuration.NeutralSelection == NeutralSelectionType.FiftyPercent)
                    amplitude = amplitude * 100 / 50;

                // instantaeneous 
                if (pi != null && pi.Enabled && amplitude >= pi.Threshold)
                {
                    ti.TrippedProtectionName = "I";
                    ti.TripTime = 20;
                }
                // S2 protection - short delay
                else if (ps_ != null && ps_.Enabled && amplitude >= ps_.Threshold)
                {
                    ti.TrippedProtectionName = "S";
                    int dt = (int)(ps_.Time * 1000);
                    // For amplitudes up to 8 the inverse time is dt·64/amplitude², and above 8 it
                    // is dt. For example, Time 0.1 s gives dt 100; amplitude 4 then gives 6400/16
                    // = 400 ms, and amplitude 8 gives exactly 100 ms.
                    ti.TripTime = ps_.CurveType == SCurveType.tConst ? dt :
                                  amplitude > 8 ? dt : (int)(dt * 64 / (amplitude * amplitude));
                }
                // L & I2 protection - long delay
                else if (pl != null && pl.Enabled && amplitude >= pl.Threshold)
                {
                    ti.TrippedProtectionName = "L";
                    int dt = (int)(pl.Time * 1000);
                    // The trip time scales with (6·Threshold)²/amplitude². For example, Time 3 s,
                    // Threshold 1 and amplitude 2 give 3000·36/4 = 27000 ms.
                    ti.TripTime = (int)((double)dt * (6 * pl.Threshold) * (6 * pl.Threshold) / (amplitude * amplitude));
                    // Results under 750 ms, and any amplitude above 12, are set to 750 ms.
                    if (ti.TripTime < 750 || amplitude > 12)
                        ti.TripTime = 750;
                }
            }
            else if (signalName == "IG" && pg != null && Configuration.IsGroundProtectionAvailable && pg.Enabled && amplitude >= pg.Threshold)
            {
                ti.TrippedProtectionName = "G";
                int dt = (int)(pg.Time * 1000);
                // The inverse time is 2000·Threshold²/amplitude², floored at dt. For example,
                // Threshold 1 and amplitude 2 give 500 ms, which stays when dt is 200. Amplitude 4
                // gives 125 ms, which is raised to 200.
                ti.TripTime = pg.CurveType == GCurveType.tConst ? dt : (int)(2000 * pg.Threshold * pg.Threshold / (amplitude * amplitude));
                if (ti.TripTime < dt)
                    ti.TripTime = dt;
            }

            return ti;
        }
    }
}
