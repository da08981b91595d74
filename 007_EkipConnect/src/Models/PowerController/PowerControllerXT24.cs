/*
 * Power controller for the XT24 device. It needs an activated Measuring package and an active
 * power controller flag, and it re-polls that package's activation.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerXT24 : PowerControllerEmax2Display
    {
        private readonly XT24 _xt24;

        public PowerControllerXT24(XT24 xt24) : base(xt24)
        {
            _xt24 = xt24;
            initPreconditions();
        }

        private void initPreconditions()
        {
            Preconditions.Clear();

            // A missing package fails here without touching the indexer.
            Preconditions.Add(new Precondition(true).VerifiedIf(() => _xt24.SoftwarePackages.Contains("Measuring") && _xt24.SoftwarePackages["Measuring"].IsActivated)
                .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActivated, SharedLocals.Measuring, SharedLocals.PowerController)));

            Preconditions.Add(new Precondition(true).VerifiedIf(() => _xt24.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => SharedLocals.Disabled));
        }
        
        /// <summary>
        /// Runs the base polls, then refreshes Measuring activation only when the package exists.
        /// </summary>
        public override void PollForPreconditions()
        {
            base.PollForPreconditions();
            if (_xt24.SoftwarePackages.Contains("Measuring"))
            {
                _xt24.SoftwarePackages["Measuring"].PollActivation();
            }
        }
    }
}
