/*
 * Load shedding manager for the Ekip Touch M4 device. Its only precondition is that the device has
 * a Measuring software package that is activated.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.LoadShedding
{
    public class LoadSheddingManagerEkipTouchM4 : LoadSheddingManagerEmax2Display
    {
        private readonly EkipTouchM4 _ekipTouchM4;

        public LoadSheddingManagerEkipTouchM4(EkipTouchM4 ekipTouchM4) : base(ekipTouchM4)
        {
            _ekipTouchM4 = ekipTouchM4;
            initPreconditions();
        }

        private void initPreconditions()
        {
            // The && stops before the indexer when no Measuring package exists, so a missing
            // package counts as not verified.
            Preconditions = new PreconditionCollection
            {
                new Precondition(true).VerifiedIf(() => _ekipTouchM4.SoftwarePackages.Contains("Measuring") && _ekipTouchM4.SoftwarePackages["Measuring"].IsActivated).IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActivated, SharedLocals.Measuring, SharedLocals.LoadShedding))
            };
        }
    }
}
