/*
 * Adds a trip enable flag and a five-entry block-on list to the SofV2 protection; the list is set
 * once in the constructor through a get-only auto-property.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionSofV2 : ProtectionSofV2, ITripEnableProvider, IBlockOnProvider
    {
        private bool _tripEnabled;

        public emax2dProtectionSofV2()
        {
            // Out of frequency comes first, followed by ProgStatusA to D; there is no startup
            // entry.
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
