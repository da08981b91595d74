/*
 * Adds to ProtectionROCOF a trip-enable flag and four block-on entries, BlockOnProgStatusA to D,
 * exposed through the two provider interfaces.
 */
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class emax2dProtectionROCOF : ProtectionROCOF, ITripEnableProvider, IBlockOnProvider
    {
        #region Protected

        private bool _tripEnabled;
        #endregion

        /// <summary>
        /// Keyed by Name; a repeated name here would throw ArgumentException during construction.
        /// </summary>
        public emax2dProtectionROCOF()
        {
            BlockOnStatusCollection = new BlockOnStatusCollection(
                new List<BlockOnStatus>
                {
                    new BlockOnStatus() { Name = "BlockOnProgStatusA" },
                    new BlockOnStatus() { Name = "BlockOnProgStatusB" },
                    new BlockOnStatus() { Name = "BlockOnProgStatusC" },
                    new BlockOnStatus() { Name = "BlockOnProgStatusD" }
                });
        }

        public bool TripEnabled
        {
            get => _tripEnabled;
            set => SetProperty(ref _tripEnabled, value);
        }

        /// <summary>
        /// Get-only auto-property, assigned only in the constructor, so the reference never
        /// changes.
        /// </summary>
        public BlockOnStatusCollection BlockOnStatusCollection { get; }
    }
}
