/*
 * Adds a trip enable flag and a block-on status list to the UF2 protection; the list is built once
 * in the constructor behind a get-only auto-property.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2dProtectionUF2 : ProtectionUF2, ITripEnableProvider, IBlockOnProvider
    {
        private bool _tripEnabled;

        public emax2dProtectionUF2()
        {
            // Five conditions: out of frequency, then ProgStatusA to D. Unlike the UF variant,
            // this list includes out of frequency.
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
