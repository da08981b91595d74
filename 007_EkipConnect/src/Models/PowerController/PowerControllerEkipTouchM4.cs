/*
 * Power controller for the Ekip Touch M4 device. It needs an activated Measuring software package
 * and an active power controller flag, and its polling also refreshes that package's activation
 * state.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerEkipTouchM4 : PowerControllerEmax2Display
    {
        private readonly EkipTouchM4 _ekipTouchM4;

        public PowerControllerEkipTouchM4(EkipTouchM4 ekipTouchM4) : base(ekipTouchM4)
        {
            _ekipTouchM4 = ekipTouchM4;
            initPreconditions();
        }

        private void initPreconditions()
        {
            Preconditions.Clear();

            // The package test comes first, so its message wins in InvalidReason when both checks
            // fail.
            Preconditions.Add(new Precondition(true).VerifiedIf(() => _ekipTouchM4.SoftwarePackages.Contains("Measuring") && _ekipTouchM4.SoftwarePackages["Measuring"].IsActivated)
                .IfNotVerifiedDisplay(string.Format(SharedLocals.PreconditionPkgNotActivated, SharedLocals.Measuring, SharedLocals.PowerController)));

            Preconditions.Add(new Precondition(true).VerifiedIf(() => _ekipTouchM4.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => SharedLocals.Disabled));
        }

        /// <summary>
        /// Adds the Measuring package activation poll to the base polls. The Contains guard mirrors
        /// the precondition, so a missing package is neither polled nor indexed.
        /// </summary>
        public override void PollForPreconditions()
        {
            base.PollForPreconditions();
            if (_ekipTouchM4.SoftwarePackages.Contains("Measuring"))
            {
                _ekipTouchM4.SoftwarePackages["Measuring"].PollActivation();
            }
        }
    }
}
