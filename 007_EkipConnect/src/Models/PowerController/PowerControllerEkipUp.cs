/*
 * Power controller for the Ekip Up device, valid only while the device's reserved configuration
 * reports the power controller as active.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerEkipUp : PowerControllerEmax2Display
    {
        public PowerControllerEkipUp(EkipUp ekipUp) : base(ekipUp)
        {
            initPreconditions();
        }

        private void initPreconditions()
        {
            Preconditions.Clear();

            Preconditions.Add(new Precondition(true).VerifiedIf(() => ezz.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => SharedLocals.Disabled));
        }
    }
}
