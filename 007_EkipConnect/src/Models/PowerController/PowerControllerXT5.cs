/*
 * Power controller for the XT5 device. It needs an activated Measuring package and an active power
 * controller flag, and it polls that package's activation state.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerXT5 : PowerControllerEmax2Display
    {
        private readonly XT5 _xt5;

        public PowerControllerXT5(XT5 xt5) : base(xt5)
        {
            _xt5 = xt5;
            initPreconditions();
        }

        private void initPreconditions()
        {
            Preconditions.Clear();

            // The && guard makes a missing package fail without reaching the indexer.
            Preconditions.Add(new Precondition(true).VerifiedIf(() => _xt5.SoftwarePackages.Contains("Measuring") && _xt5.SoftwarePackages["Measuring"].IsActivated)
                .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActivated, SharedLocals.Measuring, SharedLocals.PowerController)));

            Preconditions.Add(new Precondition(true).VerifiedIf(() => _xt5.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => SharedLocals.Disabled));
        }
        
        /// <summary>
        /// Runs the base polls, then polls Measuring activation only if the package is present.
        /// </summary>
        public override void PollForPreconditions()
        {
            base.PollForPreconditions();
            if (_xt5.SoftwarePackages.Contains("Measuring"))
            {
                _xt5.SoftwarePackages["Measuring"].PollActivation();
            }
        }
    }
}
