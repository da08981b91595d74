/*
 * Abstract load shedding manager shared by XT devices. It requires an activated Measuring software
 * package.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.LoadShedding
{
    public abstract class LoadSheddingManagerXT : LoadSheddingManagerEmax2Display
    {
        private readonly XT _xt;

        protected LoadSheddingManagerXT(XT xt) : base(xt)
        {
            _xt = xt;
            initPreconditions();
        }
        
        private void initPreconditions()
        {
            // The && short-circuits, so a device without a Measuring package is not verified and
            // the indexer is never reached.
            Preconditions = new PreconditionCollection
            {
                new Precondition(true).VerifiedIf(() => _xt.SoftwarePackages.Contains("Measuring") && _xt.SoftwarePackages["Measuring"].IsActivated)
                .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActivated, SharedLocals.Measuring, SharedLocals.LoadShedding))
            };
        }
    }
}
