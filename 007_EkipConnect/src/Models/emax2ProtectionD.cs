/*
 * Extends the D protection with a trip enable flag, forward-only and backward-only trip flags, and
 * three owned setting objects: directional startup behaviour, directional zone selectivity and a
 * block-on status list. The setting objects are created once with the instance and exposed through
 * get-only properties, so callers change their contents rather than replace them. The flags go
 * through SetProperty like the base settings.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2ProtectionD : ProtectionD, ITripEnableProvider, IBlockOnProvider, IDirectionalStartupBehaviourProvider, IDirectionalZoneSelectivityProvider
    {

        private bool _tripEnabled;
        private bool _tripOnlyForward;
        private bool _tripOnlyBackward;

        private readonly BlockOnStatusCollection _blockOnStatusCollection;
        private readonly DirectionalStartupBehaviour _directionalStartupBehaviour = new DirectionalStartupBehaviour();
        private readonly DirectionalZoneSelectivity _directionalZoneSelectivity = new DirectionalZoneSelectivity();

        public emax2ProtectionD() {
            // Six block-on conditions are listed in this order: startup, out of frequency, then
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

        #region TripEnableProvider Members

        public bool TripEnabled
        {
            get { return _tripEnabled; }
            set { SetProperty(ref _tripEnabled, value); }
        }

        #endregion

        #region DirectionalStartupBehaviour Members

        /// <summary>
        /// TripOnlyForward and TripOnlyBackward are separate flags, and nothing here stops both
        /// from being true at once.
        /// </summary>
        public bool TripOnlyForward
        {
            get { return _tripOnlyForward; }
            set { SetProperty(ref _tripOnlyForward, value); }
        }

        public bool TripOnlyBackward
        {
            get { return _tripOnlyBackward; }
            set { SetProperty(ref _tripOnlyBackward, value); }
        }

        public DirectionalStartupBehaviour DirectionalStartupBehaviour { get { return _directionalStartupBehaviour; } }

        #endregion

        #region DirectionalZoneSelectivityProvider Members

        public DirectionalZoneSelectivity DirectionalZoneSelectivity { get { return _directionalZoneSelectivity; } }

        #endregion

        #region BlockOnProvider Members

        public BlockOnStatusCollection BlockOnStatusCollection { get { return _blockOnStatusCollection; } }

        #endregion
    }
}
