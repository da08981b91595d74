/*
 * Power controller for the XT7 device. It needs an activated Measuring package and an active power
 * controller flag, and it also polls that package's activation.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerXT7 : PowerControllerEmax2Display
    {
        private readonly XT7 _xt7;

        public PowerControllerXT7(XT7 xt7) : base(xt7)
        {
            _xt7 = xt7;
            initPreconditions();
        }

        private void initPreconditions()
        {
            Preconditions.Clear();

            // If the package is absent, Contains fails first and the indexer is skipped.
            Preconditions.Add(new Precondition(true).VerifiedIf(() => _xt7.SoftwarePackages.Contains("Measuring") && _xt7.SoftwarePackages["Measuring"].IsActivated)
                .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActivated, SharedLocals.Measuring, SharedLocals.PowerController)));

            Preconditions.Add(new Precondition(true).VerifiedIf(() => _xt7.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => SharedLocals.Disabled));
        }


        /// <summary>
        /// Runs the base polls, then refreshes Measuring activation when the package exists.
        /// </summary>
        public override void PollForPreconditions()
        {
            base.PollForPreconditions();
            if (_xt7.SoftwarePackages.Contains("Measuring"))
            {
                _xt7.SoftwarePackages["Measuring"].PollActivation();
            }
        }
    }
}
