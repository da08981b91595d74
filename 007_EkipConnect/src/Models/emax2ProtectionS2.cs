/*
 * Extends the S2 protection with trip enable and thermal memory flags and owns startup behaviour,
 * zone selectivity and block-on settings created with the instance. Its ComputeTime is a
 * definite-time rule: currents at or above Threshold trip after Time, and lower ones return
 * INFINITE_TIME. Only constant-time binding names are declared, and there is no curve setting.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2ProtectionS2 : ProtectionS2, ITripEnableProvider, IThermalMemoryProvider, IStartupBehaviourProvider, IZoneSelectivityProvider, IBlockOnProvider
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string ThresholdTConst = nameof(ThresholdTConst);
        public const string TimeTConstUL = nameof(TimeTConstUL);
        public const string TimeTConstIEC = nameof(TimeTConstIEC);
        #endregion

        private bool _tripEnabled;
        private bool _thermalMemory;

        /// <summary>
        /// Created once per instance and exposed get-only, so callers edit these objects rather
        /// than replace them.
        /// </summary>
        private readonly StartupBehaviour _startupBehaviour = new StartupBehaviour();
        private readonly ZoneSelectivity _zoneSelectivity = new ZoneSelectivity();
        private readonly BlockOnStatusCollection _blockOnStatusCollection;

        public emax2ProtectionS2() {
            // Six block-on conditions in this order: startup, out of frequency, then ProgStatusA
            // to D.
            _blockOnStatusCollection = new BlockOnStatusCollection(
                new BlockOnStatus { Name = "BlockOnStartup" },
                new BlockOnStatus { Name = "BlockOnOutOfFrequency" },
                new BlockOnStatus { Name = "BlockOnProgStatusA" },
                new BlockOnStatus { Name = "BlockOnProgStatusB" },
                new BlockOnStatus { Name = "BlockOnProgStatusC" },
                new BlockOnStatus { Name = "BlockOnProgStatusD" }
                );
        }

        public bool TripEnabled
        {
            get { return _tripEnabled; }
            set { SetProperty(ref _tripEnabled, value); }
        }

        #region IThermalMemoryProvider Members

        public bool ThermalMemory
        {
            get { return _thermalMemory; }
            set { SetProperty(ref _thermalMemory, value); }
        }

        #endregion

        #region IStartupBehaviourProvider Members

        public StartupBehaviour StartupBehaviour { get { return _startupBehaviour; } }

        #endregion

        #region IZoneSelectivityProvider Members

        public ZoneSelectivity ZoneSelectivity { get { return _zoneSelectivity; } }

        #endregion

        #region IBlockOnProvider Members

        public BlockOnStatusCollection BlockOnStatusCollection { get { return _blockOnStatusCollection; } }

        #endregion

        public override double ComputeTime(double I)
        {
            // Example: with Threshold 4 and Time 0.1, I 4 trips after 0.1 and I 3.9 never trips.
            if (I < Threshold)
                return Protection.INFINITE_TIME;
            return Time;
        }

    }
}
