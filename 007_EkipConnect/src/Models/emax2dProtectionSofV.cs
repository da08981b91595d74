/*
 * Adds a trip enable flag and a block-on status list to the SofV protection. The list is assigned
 * once in the constructor to a get-only property and cannot be swapped afterwards.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2dProtectionSofV : ProtectionSofV, ITripEnableProvider, IBlockOnProvider
    {
        private bool _tripEnabled;

        public emax2dProtectionSofV()
        {
            // Five conditions with no startup entry: out of frequency, then ProgStatusA to D.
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
