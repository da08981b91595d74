/*
 * Adds startup behaviour, zone selectivity and a block-on status list to the emax2 G protection,
 * leaving its curve-based ComputeTime, trip enable flag and prealarm unchanged. All three objects
 * are created with the instance and exposed only through getters.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2dProtectionG : emax2ProtectionG, IStartupBehaviourProvider, IZoneSelectivityProvider, IBlockOnProvider
    {

        /// <summary>
        /// Readonly, so the same object stays in place for the instance's lifetime.
        /// </summary>
        private readonly StartupBehaviour _startupBehaviour = new StartupBehaviour();
        private readonly ZoneSelectivity _zoneSelectivity = new ZoneSelectivity();
        private readonly BlockOnStatusCollection _blockOnStatusCollection;

        public emax2dProtectionG()
        {
            // Six conditions in this order: startup, out of frequency, then ProgStatusA to D,
            // built in the constructor rather than by an initializer.
            _blockOnStatusCollection = new BlockOnStatusCollection(
                new BlockOnStatus { Name = "BlockOnStartup" },
                new BlockOnStatus { Name = "BlockOnOutOfFrequency" },
                new BlockOnStatus { Name = "BlockOnProgStatusA" },
                new BlockOnStatus { Name = "BlockOnProgStatusB" },
                new BlockOnStatus { Name = "BlockOnProgStatusC" },
                new BlockOnStatus { Name = "BlockOnProgStatusD" }
                );
        }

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
