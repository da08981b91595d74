/*
 * Adds to ProtectionRV a trip-enable flag, a reset time and five block-on entries,
 * BlockOnOutOfFrequency plus BlockOnProgStatusA to D, exposed through the three provider
 * interfaces.
 */
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class emax2dProtectionRV : ProtectionRV, ITripEnableProvider, IResetTimeProvider, IBlockOnProvider
    {
        #region Protected

        private bool _tripEnabled;
        private double _resetTime;
        #endregion

        /// <summary>
        /// Keyed by Name; a repeated name here would throw ArgumentException during construction.
        /// </summary>
        public emax2dProtectionRV()
        {
            BlockOnStatusCollection = new BlockOnStatusCollection(
                new List<BlockOnStatus>
                {
                    new BlockOnStatus() { Name = "BlockOnOutOfFrequency" },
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
        /// Stored as given through SetProperty, with no range check.
        /// </summary>
        public double ResetTime
        {
            get => _resetTime;
            set => SetProperty(ref _resetTime, value);
        }

        /// <summary>
        /// Get-only auto-property, assigned only in the constructor.
        /// </summary>
        public BlockOnStatusCollection BlockOnStatusCollection { get; }
    }
}
