/*
 * Power controller for the Ekip Touch device. It requires mainboard firmware of at least 2.10.0
 * and an active power controller flag in the device's reserved configuration.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerEkipTouch : PowerControllerEmax2Display
    {
        private readonly Version _minMainboardVersion = new Version("2.10.0");
        
        public PowerControllerEkipTouch(EkipTouch ekipTouch) : base(ekipTouch)
        {
            initPreconditions();
        }

        private void initPreconditions()
        {
            Preconditions.Clear();

            Preconditions.Add(new Precondition(true).VerifiedIf(() =>
            {
                // For example, "2" and "10" give 2.10, which is taken as 2.10.0 and passes. "2"
                // and "9" give 2.9, which is below 2.10.0 and fails, as does text that does not
                // parse.
                if (!Version.TryParse($"{ezz.Information.MainboardSoftwareVersion}.{ezz.Information.MainboardSoftwareSubversion}", out var currentVersion)) return false;
                return currentVersion.WithMissingBuildAsZero() >= _minMainboardVersion;
            }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionMainboardVersion, ezz.Information.MainboardSoftwareVersion, ezz.Information.MainboardSoftwareSubversion, SharedLocals.PowerController, _minMainboardVersion)));

            // Checked after the version, so the version message takes priority in InvalidReason.
            Preconditions.Add(new Precondition(true).VerifiedIf(() => ezz.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => SharedLocals.Disabled));
        }
    }
}
