/*
 * Extends the MCR protection with zone selectivity and a block-on status list, each created once
 * with the instance and exposed through a get-only auto-property.
 */
namespace EkipConnect.Models
{
    public class emax2ProtectionMCR : ProtectionMCR, IZoneSelectivityProvider, IBlockOnProvider
    {
        #region IZoneSelectivityProvider Members

        public ZoneSelectivity ZoneSelectivity { get; } = new ZoneSelectivity();

        #endregion

        #region IBlockOnProvider Members

        /// <summary>
        /// Five entries in this order: out of frequency, then ProgStatusA to D, with no startup
        /// entry.
        /// </summary>
        public BlockOnStatusCollection BlockOnStatusCollection { get; } = new BlockOnStatusCollection(
                new BlockOnStatus { Name = "BlockOnOutOfFrequency" },
                new BlockOnStatus { Name = "BlockOnProgStatusA" },
                new BlockOnStatus { Name = "BlockOnProgStatusB" },
                new BlockOnStatus { Name = "BlockOnProgStatusC" },
                new BlockOnStatus { Name = "BlockOnProgStatusD" }
                );

        #endregion

    }
}
