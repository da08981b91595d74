/*
 * Adds to Protection59S1 a trip-enable flag and four block-on entries, BlockOnProgStatusA to D,
 * exposed through the two provider interfaces.
 */
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class emax2dProtection59S1 : Protection59S1, ITripEnableProvider, IBlockOnProvider            
    {
        #region Protected

        private bool _tripEnabled;
        private readonly BlockOnStatusCollection _blockOnStatusCollection;
        #endregion

        /// <summary>
        /// The entries are keyed by Name, so a repeated name here would throw ArgumentException
        /// when the object is built.
        /// </summary>
        public emax2dProtection59S1()
        {
            _blockOnStatusCollection = new BlockOnStatusCollection(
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
        /// Readonly field, so callers always get this same collection.
        /// </summary>
        public BlockOnStatusCollection BlockOnStatusCollection => _blockOnStatusCollection;
    }
}
