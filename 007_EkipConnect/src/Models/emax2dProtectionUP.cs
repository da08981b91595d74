/*
 * Adds a trip enable flag, startup behaviour and a five-entry block-on list to the UP protection.
 * Both objects stay fixed for the instance's lifetime, one set by an initializer and the other by
 * the constructor.
 */
namespace EkipConnect.Models
{
    public class emax2dProtectionUP : ProtectionUP, ITripEnableProvider, IStartupBehaviourProvider, IBlockOnProvider 
    {
        public emax2dProtectionUP() {
            // Out of frequency, then ProgStatusA to D; there is no startup entry even though
            // StartupBehaviour is provided.
            BlockOnStatusCollection = new BlockOnStatusCollection(
                new BlockOnStatus { Name = "BlockOnOutOfFrequency" },
                new BlockOnStatus { Name = "BlockOnProgStatusA" },
                new BlockOnStatus { Name = "BlockOnProgStatusB" },
                new BlockOnStatus { Name = "BlockOnProgStatusC" },
                new BlockOnStatus { Name = "BlockOnProgStatusD" }
                );
        }

        private bool _tripEnabled;

        public StartupBehaviour StartupBehaviour { get; } = new StartupBehaviour();

        public bool TripEnabled
        {
            get { return _tripEnabled; }
            set { SetProperty(ref _tripEnabled, value); }
        }
        #region IBlockOnProvider Members

        public BlockOnStatusCollection BlockOnStatusCollection { get; }

        #endregion

    }
}
