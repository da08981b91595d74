/*
 * Adds a trip enable flag and a block-on status list to the UF protection; the list is assigned
 * once in the constructor to a get-only auto-property.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionUF : ProtectionUF, ITripEnableProvider, IBlockOnProvider
    {
        private bool _tripEnabled;

        public emax2dProtectionUF()
        {
            // Only the four ProgStatus conditions A to D are listed, with neither startup nor out
            // of frequency.
            BlockOnStatusCollection = new BlockOnStatusCollection(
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
