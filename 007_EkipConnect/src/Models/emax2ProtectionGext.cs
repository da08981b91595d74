/*
 * Extends the Gext protection with a curve choice, a trip enable flag and a prealarm threshold,
 * and owns startup behaviour, zone selectivity and block-on settings created with the instance.
 * Unlike emax2ProtectionG, it defines no ComputeTime override, so CurveType plays no part in trip
 * time within this class.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2ProtectionGext : ProtectionGext, ITripEnableProvider, IPrealarmProvider, IStartupBehaviourProvider, IZoneSelectivityProvider, IBlockOnProvider
    {
        #region binding names
        /// <summary>
        /// Names of the bindings that feed one property from several registers, one per curve or range.
        /// </summary>
        public const string ThresholdTConst = nameof(ThresholdTConst);
        public const string ThresholdI2tConst = nameof(ThresholdI2tConst);
        public const string TimeTConstUL = nameof(TimeTConstUL);
        public const string TimeTConstIEC = nameof(TimeTConstIEC);
        public const string TimeI2tConstUL = nameof(TimeI2tConstUL);
        public const string TimeI2tConstIEC = nameof(TimeI2tConstIEC);
        #endregion

        /// <summary>
        /// Stored and notified only; nothing in this class reads it to compute a delay.
        /// </summary>
        private GCurveType _curveType;
        private double _prealarmThreshold;
        private bool _tripEnabled;

        /// <summary>
        /// These three objects are created once per instance and exposed through get-only
        /// properties, so callers change their contents rather than replace them.
        /// </summary>
        private readonly StartupBehaviour _startupBehaviour = new StartupBehaviour();
        private readonly ZoneSelectivity _zoneSelectivity = new ZoneSelectivity();
        private readonly BlockOnStatusCollection _blockOnStatusCollection;
        
        public emax2ProtectionGext() {
            // Six block-on conditions in this order: startup first, then out of frequency and
            // ProgStatusA to D.
            _blockOnStatusCollection = new BlockOnStatusCollection(
                new BlockOnStatus { Name = "BlockOnStartup" },
                new BlockOnStatus { Name = "BlockOnOutOfFrequency" },
                new BlockOnStatus { Name = "BlockOnProgStatusA" },
                new BlockOnStatus { Name = "BlockOnProgStatusB" },
                new BlockOnStatus { Name = "BlockOnProgStatusC" },
                new BlockOnStatus { Name = "BlockOnProgStatusD" }
                );
        }

        public GCurveType CurveType
        {
            get { return _curveType; }
            set { SetProperty(ref _curveType, value); }
        }

        #region ITripEnableProvider Members

        public bool TripEnabled
        {
            get { return _tripEnabled; }
            set { SetProperty(ref _tripEnabled, value); }
        }

        #endregion

        #region IPrealarmProvider Members

        /// <summary>
        /// Stored independently of Threshold; nothing here relates the prealarm value to it.
        /// </summary>
        public double PrealarmThreshold
        {
            get { return _prealarmThreshold; }
            set { SetProperty(ref _prealarmThreshold, value); }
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

    }
}
