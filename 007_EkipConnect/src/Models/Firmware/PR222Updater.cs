/*
 * Links a GardetixUpdater to a PR222 device and refuses updates when the first mainboard module
 * reports firmware older than 6.0. The firmware-update check just runs the system check, so both
 * paths apply the same rule.
 */
using System;
using System.Linq;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.Firmware
{
    public class PR222Updater : GardetixUpdater
    {
        private readonly PR222 _pr222;

        public Version MinFirmwareVersion { get; } = new Version("6.0");

        public PR222Updater(PR222 pr222)
            : base(pr222)
        {
            _pr222 = pr222;
        }

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
            checkSystemUpdatePreconditions();
        }
        protected override void checkSystemUpdatePreconditions()
        {
            var mainboard = ModuleUpdaterCollection.MainboardModules.FirstOrDefault();
            // The check is skipped when there is no mainboard or its version string does not
            // parse. For example, "5.4" throws and "6.0" passes.
            if ((mainboard != null) && Version.TryParse(mainboard.SoftwareVersion, out var fwVersion) && fwVersion < MinFirmwareVersion)
            {
                throw new InvalidOperationException(
                    string.Format(FirmwareUpdateLocals.InvalidFirmwareVersion, fwVersion, MinFirmwareVersion));
            }
        }
    }
}
