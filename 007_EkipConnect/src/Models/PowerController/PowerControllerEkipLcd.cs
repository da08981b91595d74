/*
 * Power controller for the Ekip LCD device. Its preconditions require a mainboard version of at
 * least 2.10.0 and an active power controller flag in the device's reserved configuration.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.PowerController
{
    public class PowerControllerEkipLcd : PowerControllerEmax2Display
    {
        private readonly Version _minMainboardVersion = new Version("2.10.0");
        
        public PowerControllerEkipLcd(EkipLcd ekipLcd) : base(ekipLcd)
        {
            initPreconditions();
        }

        private void initPreconditions()
        {
            // Cleared before adding, so the list holds exactly these two entries.
            Preconditions.Clear();

            // Subversion is appended to version, so "2" and "10" compare as 2.10.0 against the
            // 2.10.0 minimum. Text that does not parse counts as not verified.
            Preconditions.Add(new Precondition(true).VerifiedIf(() =>
            {
                if (!Version.TryParse($"{ezz.Information.MainboardSoftwareVersion}.{ezz.Information.MainboardSoftwareSubversion}", out var currentVersion)) return false;
                return currentVersion.WithMissingBuildAsZero() >= _minMainboardVersion;
            }).IfNotVerifiedDisplay(() => string.Format(SharedLocals.PreconditionMainboardVersion, ezz.Information.MainboardSoftwareVersion, ezz.Information.MainboardSoftwareSubversion, SharedLocals.PowerController, _minMainboardVersion)));

            // Added second, so InvalidReason shows the Disabled text only when the version check
            // passes.
            Preconditions.Add(new Precondition(true).VerifiedIf(() => ezz.ReservedConfiguration.PowerControllerActive).IfNotVerifiedDisplay(() => SharedLocals.Disabled));
        }
    }
}
