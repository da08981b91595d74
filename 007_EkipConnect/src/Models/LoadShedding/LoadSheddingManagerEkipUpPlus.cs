/*
 * Load shedding manager for the Ekip Up Plus device. Its only precondition is a trip unit type
 * check that applies to adaptive load shedding.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.LoadShedding
{
    public class LoadSheddingManagerEkipUpPlus : LoadSheddingManagerEmax2Display
    {
        private readonly EkipUpPlus _ekipUpPlus;
        public LoadSheddingManagerEkipUpPlus(EkipUpPlus ekipUpPlus) : base(ekipUpPlus)
        {
            _ekipUpPlus = ekipUpPlus;
            initPreconditions();
        }

        private void initPreconditions()
        {
            // MustBeVerifiedIf limits this check to the case where the value passed is
            // LoadSheddingType.Adaptive. The message is formatted once with fixed type names, not
            // with the device's reported type.
            Preconditions = new PreconditionCollection
            {
                new Precondition(true).VerifiedIf(() => _ekipUpPlus.Information.TripUnitType == "Ekip Protect").IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionTripUnitType, "Ekip Monitor", SharedLocals.AdaptiveLoadShedding, "Ekip Protect")).MustBeVerifiedIf(x => x is LoadSheddingType type && type == LoadSheddingType.Adaptive)
            };
        }
    }
}
