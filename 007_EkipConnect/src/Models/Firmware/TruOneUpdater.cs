/*
 * Specializes the Gardetix updater for Tru-One devices. It picks the minimum HMI boot version from
 * the device subtype, allows system update and firmware recovery, and names two firmware folders.
 * Before a module firmware update it validates the options, and system updates get no extra
 * checks. The validation throws on the first check that fails, so the order of the checks decides
 * which message is reported.
 */
using System;

using EkipConnect.Models.TruOne;
using EkipConnect.Resources.Localization;
using TruOneBase = EkipConnect.Models.TruOne.TruOneBase;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    ///   Classe che gestisce l'aggiornamento di dispositivi Tru-One, ovvero di tipo GARDETIX.
    /// </summary>
    public class TruOneUpdater : GardetixUpdater
    {
        private readonly TruOneBase _truOne;

        /// <summary>
        ///   Inizializza un nuovo oggetto di tipo <see cref="TruOneUpdater" />.
        /// </summary>
        /// <param name="truOne">Dispositivo Tru-One.</param>
        public TruOneUpdater(TruOneBase truOne)
            : base(truOne)
        {
            _truOne = truOne;
        }

        /// <summary>
        ///   Versione minima di boot dell'HMI.
        /// </summary>
        public Version HmiMinBootVersion
        {
            get
            {
                // Touch and LCD models require HMI boot 8.2 and DIP models require 8.3. Any other
                // Tru-One subtype gets null, so callers must handle a missing minimum.
                if (_truOne is TruOneTouch || _truOne is TruOneLcd)
                    return new Version("8.2");

                if (_truOne is TruOneDip)
                    return new Version("8.3");

                return null;
            }
        }

        public override bool AllowSystemUpdate => true;
        public override bool AllowFirmwareRecover => true;

        public override string[] FolderNames => new[]
        {"TruOne", "Emax2"};

        protected override void checkFirmwareUpdatePreconditions(UpdateModuleOptions options)
        {
            // Either bound hook is enough: the update is refused only when neither
            // BeforeEnterBootCommand nor EnableCalibration is bound.
            if (!IsMethodBound(nameof(BeforeEnterBootCommand)) &&
                !IsMethodBound(nameof(EnableCalibration)))
                throw new InvalidOperationException(FirmwareUpdateLocals.EnterBootCmdNotBound);

            if (!ModuleUpdaterCollection.Contains(options.ModuleName))
                throw new ArgumentException(FirmwareUpdateLocals.InvalidModuleName);

            // The indexer is reached only after Contains succeeds, so an unknown module name gets
            // the invalid-module message instead of a lookup failure.
            if (!ModuleUpdaterCollection[options.ModuleName].BootCommandExists)
                throw new InvalidOperationException(FirmwareUpdateLocals.BootCmdNotBound);

            // This must come before the suffix tests, which would otherwise dereference null.
            if (options.FileName == null)
                throw new ArgumentException(SharedLocals.InvalidFileName);

            // Allowed suffixes are .hex, .henc and their .signed forms, compared
            // case-insensitively, so "FW.HEX.SIGNED" passes and "fw.bin" throws.
            if (!options.FileName.EndsWith(".hex", StringComparison.InvariantCultureIgnoreCase) &&
                !options.FileName.EndsWith(".henc", StringComparison.InvariantCultureIgnoreCase) &&
                !options.FileName.EndsWith(".hex.signed", StringComparison.InvariantCultureIgnoreCase) &&
                !options.FileName.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase))
                throw new ArgumentException(SharedLocals.InvalidFileName);
        }

        protected override void checkSystemUpdatePreconditions()
        {
        }
    }
}
