/*
 * Adds a trip enable flag and a block-on status list to the VU protection. The list is set once in
 * the constructor through a get-only auto-property, so it cannot be replaced later.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionVU : ProtectionVU, ITripEnableProvider, IBlockOnProvider
    {
        private bool _tripEnabled;

        public emax2dProtectionVU()
        {
            // Five conditions: out of frequency, then ProgStatusA to D, with no startup entry.
            BlockOnStatusCollection = new BlockOnStatusCollection(
                new BlockOnStatus { Name = "BlockOnOutOfFrequency" },
                new BlockOnStatus { Name = "BlockOnProgStatusA" },
                new BlockOnStatus { Name = "BlockOnProgStatusB" },
                new BlockOnStatus { Name = "BlockOnProgStatusC" },
                new BlockOnStatus { Name = "BlockOnProgStatusD" }
                );
        }

        #region ITripEnableProvider Members

        public bool TripEnabled
        {
            get { return _tripEnabled; }
            set { SetProperty(ref _tripEnabled, value); }
        }

        #endregion

        #region IBlockOnProvider Members

        public BlockOnStatusCollection BlockOnStatusCollection { get; }

        #endregion
    }
}
