/*
 * An updater specialised for Emax2 that validates a module update request before it starts. It
 * checks the command bindings, that the module name is known and has a boot command, and that the
 * file name has one of four accepted extensions. Each failed check throws
 * InvalidOperationException or ArgumentException with a localized message. There are no
 * system-wide preconditions to check.
 */
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Models.Firmware
{
    public class Emax2Updater: GardetixUpdater
    {
        private readonly Emax2 _emax2;

        public Emax2Updater(Emax2 emax2)
            : base(emax2)
        {
            _emax2 = emax2;
        }

        /// <summary>
        /// Firmware update preconditions check
        /// </summary>
        /// <param name="options">Update parameters</param>
        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
            // The check passes if either the boot-entry command or the EnableCalibration method is
            // bound, and throws only when both are unbound.
            if (!IsMethodBound("BeforeEnterBootCommand") && !IsMethodBound("EnableCalibration"))
                throw new InvalidOperationException(FirmwareUpdateLocals.EnterBootCmdNotBound);

            // This follows the same either-or rule as above, applied to the exit side.
            if (!IsMethodBound("AfterExitBootCommand") && !IsMethodBound("DisableCalibration"))
                throw new InvalidOperationException(FirmwareUpdateLocals.AfterBootCmdNotBound);

            // Modules are keyed by name, and this test comes first so the indexer on the next
            // check cannot throw for an unknown name.
            if (!ModuleUpdaterCollection.Contains(options.ModuleName))
                throw new ArgumentException(FirmwareUpdateLocals.InvalidModuleName);

            if (!ModuleUpdaterCollection[options.ModuleName].BootCommandExists)
                throw new InvalidOperationException(FirmwareUpdateLocals.BootCmdNotBound);

            if (options.FileName == null)
                throw new ArgumentException(SharedLocals.InvalidFileName);
            else
            {
                // The suffix test ignores case. For example, "fw.HEX.signed" passes, while
                // "fw.bin" or "fw.signed" throws.
                if (!options.FileName.EndsWith(".hex", StringComparison.InvariantCultureIgnoreCase) && !options.FileName.EndsWith(".henc", StringComparison.InvariantCultureIgnoreCase)
                    && !options.FileName.EndsWith(".hex.signed", StringComparison.InvariantCultureIgnoreCase) && !options.FileName.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase))
                    throw new ArgumentException(SharedLocals.InvalidFileName);
            }
        }

        /// <summary>
        /// Actual state able to update firmware on module
        /// </summary>
        protected override void checkSystemUpdatePreconditions()
        { }
    }
}
