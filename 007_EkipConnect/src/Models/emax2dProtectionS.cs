/*
 * Adds startup behaviour, zone selectivity and a six-entry block-on list to the emax2 S
 * protection, leaving its curve-dependent ComputeTime and flags as inherited. Each object comes
 * from an auto-property initializer and cannot be replaced.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionS : emax2ProtectionS, IStartupBehaviourProvider, IZoneSelectivityProvider, IBlockOnProvider
    {
        #region IStartupBehaviourProvider Members

        public StartupBehaviour StartupBehaviour { get; } = new StartupBehaviour();

        #endregion

        #region IZoneSelectivityProvider Members

        public ZoneSelectivity ZoneSelectivity { get; } = new ZoneSelectivity();

        #endregion

        #region IBlockOnProvider Members

        /// <summary>
        /// Order: startup, out of frequency, then ProgStatusA to D.
        /// </summary>
        public BlockOnStatusCollection BlockOnStatusCollection { get; } = new BlockOnStatusCollection(
                new BlockOnStatus { Name = "BlockOnStartup" },
                new BlockOnStatus { Name = "BlockOnOutOfFrequency" },
                new BlockOnStatus { Name = "BlockOnProgStatusA" },
                new BlockOnStatus { Name = "BlockOnProgStatusB" },
                new BlockOnStatus { Name = "BlockOnProgStatusC" },
                new BlockOnStatus { Name = "BlockOnProgStatusD" }
                );

        #endregion
    }
}
