/*
 * Runs firmware updates for the device's modules over a raw serial link by building an ordered
 * list of update actions and executing them one after another. The constructor fills the
 * module-updater collection from the device's Modbus firmware page. UpdateModule and UpdateSystem
 * check preconditions, stop heartbeats and polling, start a Modbus log, build the actions and run
 * them. Each module upload goes through updateModule, which may send a magic sequence, a digital
 * sign or a reboot, then waits for the text markers "[I1]" to "[I4]", sends Intel Hex lines in
 * blocks with ACK checks, and verifies CRCs. Whatever the outcome, the finally blocks close the
 * port, save and compare settings, save the log and restart communication.
 */
namespace EkipConnect.Models.Firmware
{
    using EkipConnect.Helpers;
    using EkipConnect.Modbus;
    using EkipConnect.Resources.Localization;
    using EkipConnect.Services.Communication;
    using EkipConnect.Services.Encrypting;
    using EkipConnect.Services.Logging;
    using EkipConnect.Services.Parsing;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using static EkipConnect.Resources.Localization.FirmwareUpdateLocals;
    using static EkipConnect.Resources.Localization.SharedLocals;

    /// <summary>
    /// Classe di aggiornamento firmware per Gardetix Emax2
    /// </summary>
    public abstract class GardetixUpdater : FirmwareUpdater
    {
        /// <summary>
        /// ASCII ACK (code 6). isAckValid and throwIfAckNotValid count it in each block response,
        /// according to the module's AckChecking mode.
        /// </summary>
        private const char ACK = '\u0006';

        /// <summary>
        /// Supplies the Modbus map with the firmware page, the RTU port settings and the protocol
        /// that openSerialPort closes before it takes over the same port.
        /// </summary>
        private readonly Device _device;
        /// <summary>
        /// Raw serial port for the bootloader exchange, separate from the Modbus protocol. It is
        /// opened and closed several times during one module update, and it is closed again in the
        /// finally blocks.
        /// </summary>
        private readonly SerialPort _port = new SerialPort();
        /// <summary>
        /// Collects Modbus traffic text between startLog and stopLog. saveLog then writes its Text,
        /// encrypted, to the temp folder.
        /// </summary>
        private readonly LogRecorder _recorder = new LogRecorder();
        /// <summary>
        /// UpdateProtocols returns this array itself. Its single element starts at the enum's
        /// default value.
        /// </summary>
        private readonly UpdateProtocolType[] _updateProtocols = new UpdateProtocolType[1];
        /// <summary>
        /// .hex files are read as plain text. .henc files are decrypted with
        /// Encryption.ReadEncryptedFile.
        /// </summary>
        private readonly string[] _allowedFileExtensionsWithoutDigitalSign = new[] { ".hex", ".henc" };
        /// <summary>
        /// The ".signed" suffix means the file's last line holds the digital sign.
        /// extractDigitalSign reads that line, extractFirmware strips it, and IsFileSigned tests
        /// the same two suffixes.
        /// </summary>
        private readonly string[] _allowedFileExtensionsWithDigitalSign = new[] { ".hex.signed", ".henc.signed" };

        /// <summary>
        /// Last upload percentage. uploadFile sets it once per block, and later progress reports in
        /// endUpdate and the CRC checks reuse it, so the bar keeps its final value.
        /// </summary>
        protected int _percent;

        /// <summary>
        /// Verifica le precondizioni per l'aggiornamento di un modulo
        /// </summary>
        /// <param name="options"></param>
        protected abstract void checkFirmwareUpdatePreconditions(UpdateModuleOptions options);

        /// <summary>
        /// Verifica le precondizioni per l'aggiornamento di sistema
        /// </summary>
        protected abstract void checkSystemUpdatePreconditions();

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="device"></param>
        protected GardetixUpdater(Device device) : base(device)
        {
            // Must be assigned before initModuleCollection, which reads _device.ModbusMap.
            _device = device;
            initModuleCollection();
        }

        /// <summary>
        /// Dichiara se l'aggiornamento firmware è consentito
        /// </summary>
        public override bool AllowSystemUpdate => true;

        /// <summary>
        /// Dichiara se il recupero firmware è consentito
        /// </summary>
        public override bool AllowFirmwareRecover => true;

        /// <summary>
        /// Dichiara se si può firmare il file
        /// </summary>
        public override bool AllowDigitalSign => IsPropertyBound(nameof(DigitalSign));

        /// <summary>
        /// Dichiara se il formato di incisione firmware utilizza stile Intel Hex
        /// </summary>
        public override bool IsFirmwareFormatIntelHex => true;

        /// <summary>
        /// Dichiara se serve la local mode
        /// </summary>
        public override LocalModeRequiredType IsLocalModeRequired => LocalModeRequiredType.ExternalModule;

        /// <summary>
        /// Firma digitale
        /// </summary>
        public string DigitalSign { get; set; }

        /// <summary>
        /// Esecuzione calibrazione allo spegnimento
        /// </summary>
        public bool CalibrationEnabled { get; set; }

        /// <summary>
        /// Metodi di update ammessi
        /// </summary>
        public override UpdateProtocolType[] UpdateProtocols => _updateProtocols;

        /// <summary>
        /// Estensioni dei file da caricare per l'aggiornamento firmware
        /// </summary>
        public override string[] AllowedFileExtensionsWithoutDigitalSign => _allowedFileExtensionsWithoutDigitalSign;

        /// <summary>
        /// Estensioni dei file firmati da caricare per l'aggiornamento firmware
        /// </summary>
        public override string[] AllowedFileExtensionsWithDigitalSign => _allowedFileExtensionsWithDigitalSign;

        /// <summary>
        /// Cartelle dove sono presenti le informazioni di aggiornamento
        /// </summary>
        public override string[] FolderNames => new[] { "Emax2" };

        #region Internal Methods

        /// <summary>
        /// Inizializza collection moduli firmware
        /// </summary>
        private void initModuleCollection()
        {
            // Cleared first so that a repeated call rebuilds the collection instead of appending
            // duplicate updaters.
            _moduleUpdaterCollection.Clear();

            var firmwarePage = _device.ModbusMap.FirmwarePage;

            // With no firmware page the collection stays empty, so no module can be selected or
            // updated.
            if (firmwarePage == null)
            {
                return;
            }

            // Each of the three module lists is optional and is skipped when null. Mainboard
            // updaters are added first, then HMI, then external.
            if (firmwarePage.MainboardModules != null)
            {
                // Each map entry is wrapped in the updater type for its kind, so later code can
                // tell the kinds apart through MainboardModules, HmiModules and ExternalModules.
                var mainboardModuleUpdaters = firmwarePage.MainboardModules.Select(x => new MainboardModuleUpdater(x));

                foreach (var item in mainboardModuleUpdaters)
                {
                    _moduleUpdaterCollection.Add(item);
                }
            }

            if (firmwarePage.HmiModules != null)
            {
                var hmiModuleUpdaters = firmwarePage.HmiModules.Select(x => new HmiModuleUpdater(x));

                foreach (var item in hmiModuleUpdaters)
                {
                    _moduleUpdaterCollection.Add(item);
                }
            }

            if (firmwarePage.ExternalModules != null)
            {
                var externalModuleUpdaters = firmwarePage.ExternalModules.Select(x => new ExternalModuleUpdater(x));

                foreach (var item in externalModuleUpdaters)
                {
                    _moduleUpdaterCollection.Add(item);
                }
            }
        }

        /// <summary>
        /// Inizializza le azioni atomiche di aggiornamento
        /// </summary>
        /// <param name="options"></param>
        private void initFirmwareUpdateActions(UpdateModuleOptions options)
        {
            // Modules are looked up by name. The chosen module supplies its optional pre and post
            // Modbus actions.
            var module = ModuleUpdaterCollection[options.ModuleName];
            // With SkipParams set, no settings snapshots and no comparison are queued, so only pre
            // actions, the upload and post actions run.
            var fullUpdate = !options.SkipParams;

            // Cleared so that actions from an earlier run are not executed again.
            _updateActions.Clear();

            if (fullUpdate)
            {
                // The before-snapshot is queued first, ahead of any pre action, so the comparison
                // sees the device as it was before the update.
                _updateActions.Add(new SaveSettingsAction(_device, _filenameBefore));
            }

            // IsMemberValid decides whether the map defines pre actions for this module; if not,
            // no Modbus action is queued.
            if (module.IsMemberValid(nameof(module.PreActions)))
                _updateActions.Add(new ModbusAction(FirmwareUpdateLocals.PreActions, module.PreActions));

            // The upload itself: ModuleUpdateAction later calls updateModule with these options,
            // after the pre actions and before the post actions.
            _updateActions.Add(new ModuleUpdateAction(updateModule, options));

            if (module.IsMemberValid(nameof(module.PostActions)))
                _updateActions.Add(new ModbusAction(FirmwareUpdateLocals.PostActions, module.PostActions));

            // The after-snapshot follows the post actions, so it captures the settings once the
            // module runs its new firmware.
            if (fullUpdate)
            {
                _updateActions.Add(new SaveSettingsAction(_device, _filenameAfter));
            }

            // The comparison needs both snapshot files, so it is queued only when both saves are.
            // Full order: save before, pre actions, update, post actions, save after, compare.
            if (fullUpdate)
            {
                _updateActions.Add(new CompareSettingsAction(_device, _filenameBefore, _filenameAfter));
            }
        }

        private void initSystemUpdateActions()
        {
            // Rebuilt from scratch on each system update, from the current selection and status of
            // every module.
            _updateActions.Clear();

            // Each flag is true when at least one module of that kind is selected and marked
            // NeedUpdate; the external flag also requires IsValid. Example: one selected HMI
            // module needing an update and no external one leaves only hmiUpdateEnabled true, so
            // the local-mode and CAN bus steps are not queued.
            var mainboardUpdateEnabled = ModuleUpdaterCollection.MainboardModules != null && ModuleUpdaterCollection.MainboardModules.Any(x => x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate);
            var hmiUpdateEnabled = ModuleUpdaterCollection.HmiModules != null && ModuleUpdaterCollection.HmiModules.Any(x => x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate);
            var externalUpdateEnabled = ModuleUpdaterCollection.ExternalModules != null && ModuleUpdaterCollection.ExternalModules.Any(x => x.IsValid && x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate);

            // A system update always takes both snapshots; there is no SkipParams option here.
            _updateActions.Add(new SaveSettingsAction(_device, _filenameBefore));

            // The pre actions of every module to be updated are queued before any upload, each
            // labelled with its module name.
            foreach (var module in ModuleUpdaterCollection.Where(x => x.IsValid && x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate && x.IsMemberValid(nameof(x.PreActions))))
                _updateActions.Add(new ModbusAction($"{module.Name} {FirmwareUpdateLocals.PreActions}", module.PreActions));

            // Local mode and CAN bus are enabled only when an external module will be updated and
            // the map binds the matching method; otherwise they are silently left out.
            if (externalUpdateEnabled && IsMethodBound(nameof(SetLocalMode)))
            {
                _updateActions.Add(new ModbusAction(FirmwareUpdateLocals.SetLocalMode, SetLocalMode));
            }

            if (externalUpdateEnabled && IsMethodBound(nameof(EnableCanBus)))
            {
                _updateActions.Add(new ModbusAction(FirmwareUpdateLocals.EnableCanBus, EnableCanBus));
            }

            // Uploads are queued mainboard first, then HMI, then external. Each options object
            // copies the module's repository file names, timings and ACK settings. Options not
            // listed here, such as SendMagicSequence, SendDigitalSign and NeedReboot, keep their
            // UpdateModuleOptions defaults.
            if (mainboardUpdateEnabled)
            {
                // Same filter as the flag, with IsValid added, so an invalid but selected
                // mainboard module still counts for the flag yet gets no upload.
                foreach (var module in ModuleUpdaterCollection.MainboardModules.Where(x => x.IsValid && x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate))
                {
                    _updateActions.Add(
                       new ModuleUpdateAction(updateModule,
                       new UpdateModuleOptions
                       {
                           FileName = module.RepositoryFileName,
                           AdditionalFileName = module.AdditionalRepositoryFileName,
                           ModuleName = module.Name,
                           WaitAfterBoot = module.WaitAfterBoot,
                           WaitEraseFlash = module.WaitEraseFlash,
                           WaitBetweenBlocks = module.WaitBetweenBlocks,
                           WaitAfterUpload = module.WaitAfterUpload,
                           AdditionalWaitAfterUpload = module.AdditionalWaitAfterUpload,
                           PollQuitMesssage = module.PollQuitMesssage,
                           ParametersUpdateEnabled = module.ParametersUpdateEnabled,
                           ParametersUpdateCommand = module.ParametersUpdateCommand,
                           AckChecking = module.AckChecking,
                           AckTimeout = module.AckTimeout,
                           CheckLastBlock = module.CheckLastBlock,
                           BlockLines = module.BlockLines,
                           WriteAndPollInterval = module.WriteAndPollInterval
                       }));
                }
            }

            if (hmiUpdateEnabled)
            {
                // Same construction as for the mainboard modules, applied to the HMI list.
                foreach (var module in ModuleUpdaterCollection.HmiModules.Where(x => x.IsValid && x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate))
                {
                    _updateActions.Add(
                       new ModuleUpdateAction(updateModule,
                       new UpdateModuleOptions
                       {
                           FileName = module.RepositoryFileName,
                           AdditionalFileName = module.AdditionalRepositoryFileName,
                           ModuleName = module.Name,
                           WaitAfterBoot = module.WaitAfterBoot,
                           WaitEraseFlash = module.WaitEraseFlash,
                           WaitBetweenBlocks = module.WaitBetweenBlocks,
                           WaitAfterUpload = module.WaitAfterUpload,
                           AdditionalWaitAfterUpload = module.AdditionalWaitAfterUpload,
                           PollQuitMesssage = module.PollQuitMesssage,
                           ParametersUpdateEnabled = module.ParametersUpdateEnabled,
                           ParametersUpdateCommand = module.ParametersUpdateCommand,
                           AckChecking = module.AckChecking,
                           AckTimeout = module.AckTimeout,
                           CheckLastBlock = module.CheckLastBlock,
                           BlockLines = module.BlockLines,
                           WriteAndPollInterval = module.WriteAndPollInterval
                       }));
                }
            }

            if (externalUpdateEnabled)
            {
                // Same construction again, for external modules. These run last, after local mode
                // and CAN bus were enabled earlier in the list.
                foreach (var module in ModuleUpdaterCollection.ExternalModules.Where(x => x.IsValid && x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate))
                {
                    _updateActions.Add(
                       new ModuleUpdateAction(updateModule,
                       new UpdateModuleOptions
                       {
                           FileName = module.RepositoryFileName,
                           AdditionalFileName = module.AdditionalRepositoryFileName,
                           ModuleName = module.Name,
                           WaitAfterBoot = module.WaitAfterBoot,
                           WaitEraseFlash = module.WaitEraseFlash,
                           WaitBetweenBlocks = module.WaitBetweenBlocks,
                           WaitAfterUpload = module.WaitAfterUpload,
                           AdditionalWaitAfterUpload = module.AdditionalWaitAfterUpload,
                           PollQuitMesssage = module.PollQuitMesssage,
                           ParametersUpdateEnabled = module.ParametersUpdateEnabled,
                           ParametersUpdateCommand = module.ParametersUpdateCommand,
                           AckChecking = module.AckChecking,
                           AckTimeout = module.AckTimeout,
                           CheckLastBlock = module.CheckLastBlock,
                           BlockLines = module.BlockLines,
                           WriteAndPollInterval = module.WriteAndPollInterval
                       }));
                }
            }

            // Post actions of all updated modules run only after every upload has finished.
            foreach (var module in ModuleUpdaterCollection.Where(x => x.IsValid && x.IsSelected && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate && x.IsMemberValid(nameof(x.PostActions))))
                _updateActions.Add(new ModbusAction($"{module.Name} {FirmwareUpdateLocals.PostActions}", module.PostActions));

            // The calibration check runs after the post actions and before the after-snapshot. It
            // gets this updater as its argument.
            _updateActions.Add(new CheckCalibrationAction(this));

            // The final snapshot and comparison use the same before and after file names as the
            // single-module path.
            _updateActions.Add(new SaveSettingsAction(_device, _filenameAfter));
            _updateActions.Add(new CompareSettingsAction(_device, _filenameBefore, _filenameAfter));
        }

        /// <summary>
        /// Invia la firma digitale
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task digitalSign(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // AllowDigitalSign holds only when the map binds the DigitalSign property; without
            // that binding, WriteProperty would have nothing to write.
            if (!AllowDigitalSign)
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.DigitalSignNotAllowed);
            }

            // The sign is the last non-empty CRLF-separated line of the file, decrypted first for
            // .henc files.
            var digitalSign = extractDigitalSign(options.FileName);

            // An empty file, or one with no lines, gives null or empty here, and the method fails
            // before anything is written to the device.
            if (string.IsNullOrEmpty(digitalSign))
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.InvalidSign);
            }

            progress.Report(new UpdateModuleProgress
            {
                Text = Log.Information(FirmwareUpdateLocals.Signing, LogSender.FirmwareUpdate),
                Waiting = true,
                Title = "Digital sign...",
            });

            // The property is set first because WriteProperty sends the current value of the named
            // property through its binding.
            DigitalSign = digitalSign;

            if (!WriteProperty(nameof(DigitalSign)))
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.ErrorSigning);
            }

            // After the sign is written, the module is told to send it. A false return stops the
            // update.
            if (!ModuleUpdaterCollection[options.ModuleName].SendDigitalSign())
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.ErrorSendingSign);
            }

            // Fixed one-second pause, which can be cancelled, then one more cancellation check
            // before the reboot or handshake.
            await Task.Delay(1000, token).ConfigureAwait(false);

            token.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// Invia le stringhe che vanno inviate prima del comando di boot
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task sendMagicSequence(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            progress.Report(new UpdateModuleProgress
            {
                Text = Log.Information(FirmwareUpdateLocals.SendStartSequence, LogSender.FirmwareUpdate),
                Waiting = true,
                Title = "Send magic sequence...",
            });

            // This step opens its own port and closes it at the end. startFirmwareUpdate reopens
            // the port later with the same settings.
            if (!openSerialPort(options))
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.ErrorOpenSerialPort);
            }

            // Fixed sequence: CR, CR, ESC, then "Q", one byte each, with 500 ms between them and 2
            // s after the last. The delays take no token, so cancellation is noticed only after
            // the sequence.
            await writeAsync("\r").ConfigureAwait(false);
            await Task.Delay(500).ConfigureAwait(false);
            await writeAsync("\r").ConfigureAwait(false);
            await Task.Delay(500).ConfigureAwait(false);
            await writeAsync("\x1B").ConfigureAwait(false);
            await Task.Delay(500).ConfigureAwait(false);
            await writeAsync("Q").ConfigureAwait(false);
            await Task.Delay(2000).ConfigureAwait(false);

            closeSerialPort();
        }

        /// <summary>
        /// Fa eseguire un reboot al modulo selezionato
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task reboot(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // eseguiamo comandi prebootstrap per uscire dalla modalità di calibrazione
            if (IsMethodBound(nameof(BeforeEnterBootCommand)))
            {
                // Only one of the two pre-boot commands runs. BeforeEnterBootCommand takes
                // precedence when both are bound, and when neither is bound the module is booted
                // directly.
                progress.Report(new UpdateModuleProgress
                {
                    Text = Log.Information(FirmwareUpdateLocals.BeforeBoot, LogSender.FirmwareUpdate),
                    Waiting = true,
                    Title = "Reboot...",
                });

                if (!BeforeEnterBootCommand())
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.ErrorSendBeforeBoot);
                }
            }
            else if (IsMethodBound(nameof(EnableCalibration)))
            {
                // Fallback used only when BeforeEnterBootCommand is not bound. A false result
                // aborts the update before the boot.
                progress.Report(new UpdateModuleProgress
                {
                    Text = Log.Information(FirmwareUpdateLocals.EnableCal, LogSender.FirmwareUpdate),
                    Waiting = true,
                    Title = "Reboot...",
                });

                if (!EnableCalibration())
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.ErrorSendEnableCal);
                }
            }

            progress.Report(new UpdateModuleProgress
            {
                Text = Log.Information($"{FirmwareUpdateLocals.Rebooting} {options.ModuleName}...", LogSender.FirmwareUpdate),
                Waiting = true,
                Title = "Reboot...",
            });

            // The boot result is not checked. Success is judged later by the "[I1]" answer in
            // startFirmwareUpdate, after a cancellable wait of WaitAfterBoot ms.
            ModuleUpdaterCollection[options.ModuleName].Boot();

            await Task.Delay(options.WaitAfterBoot, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Invia stringhe iniziali di avvio aggiornamento firmware
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task startFirmwareUpdate(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // The port is opened at the module's baud rate, so the RTU Modbus protocol is closed
            // at this point if it held the port.
            if (!openSerialPort(options))
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.ErrorOpenSerialPort);
            }

            // "X" is sent again every WriteAndPollInterval ms until a read contains "[I1]", for up
            // to 30 s. Example: an interval of 500 gives ceil(30000/500) = 60 attempts.
            if (!await writeAndPollAsync("X", options.WriteAndPollInterval, "[I1]", 30000, token).ConfigureAwait(false))
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.NoMessageResponseI1);
            }

            // The whole command string is sent because its length is passed explicitly; writeAsync
            // would otherwise send only the first byte.
            if (options.ParametersUpdateEnabled)
            {
                await writeAsync(options.ParametersUpdateCommand, options.ParametersUpdateCommand.Length).ConfigureAwait(false);
            }
            else
            {
                await writeAsync(options.FirmwareUpdateOnlyCommand, options.FirmwareUpdateOnlyCommand.Length).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Cancella la flash del dispositivo
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task eraseFlash(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // A single read of up to 2048 bytes, waiting up to 2 s, must contain "[I2]", the
            // device's answer to the command just sent.
            if (!(await readAsync(2048, 2000, token).ConfigureAwait(false)).Contains("[I2]"))
            {
                throw new InvalidOperationException(FirmwareUpdateLocals.NoMessageResponseI2);
            }

            // Once "P" is sent, the answer "[I3]" is awaited in uploadFirmware with the
            // WaitEraseFlash budget, not here.
            await writeAsync("P").ConfigureAwait(false);

            progress.Report(new UpdateModuleProgress
            {
                Text = Log.Information(FirmwareUpdateLocals.ErasingFlash, LogSender.FirmwareUpdate),
                Waiting = true,
                Title = "Erase flash...",
            });
        }

        /// <summary>
        /// Invia il firmware
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task uploadFirmware(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // attendiamo la risposta al comando di cancellazione flash
            if (!await pollAsync("[I3]", options.WaitEraseFlash, token).ConfigureAwait(false))
            {
                // pollAsync reads in one-second slices, so WaitEraseFlash is rounded up to whole
                // seconds. A wait of 0 makes no read and fails at once.
                throw new InvalidOperationException(FirmwareUpdateLocals.NoMessageResponseI3);
            }

            // First report of the upload phase, made before any block is sent, showing whatever
            // _percent held from an earlier upload.
            progress.Report(new UpdateModuleProgress
            {
                Text = Log.Information(FirmwareUpdateLocals.UploadingFw, LogSender.FirmwareUpdate),
                Waiting = false,
                Progress = _percent
            });

            Log.Information(FirmwareUpdateLocals.UploadingFw, LogSender.FirmwareUpdate);

            // The main file and the optional additional file go out in the same bootloader
            // session, each followed by its own wait and before endUpdate looks for "[I4]".
            await uploadFile(options.FileName, options, progress, token).ConfigureAwait(false);
            await waitAfterUpload(options.WaitAfterUpload).ConfigureAwait(false);

            if (options.HasAdditionalFileName)
            {
                await uploadFile(options.AdditionalFileName, options, progress, token).ConfigureAwait(false);
                await waitAfterUpload(options.AdditionalWaitAfterUpload).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Invia un file
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task uploadFile(string filename, UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            var response = default(string);
            var fileName = filename;
            var fileFw = extractFirmware(fileName); // leggiamo il file hex privo di eventuale firma in fondo
            // The text is split on LF only, so blank lines are dropped and any other characters,
            // such as a CR, stay attached to each line.
            var lines = fileFw.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Block size is BlockLines when positive. Otherwise it is one hundredth of the line
            // count, clamped to 1..100. Examples: 2500 lines give 25; 50 lines give max(1, 0) = 1;
            // 20000 lines give 100.
            var linesInBlock = options.BlockLines > 0 ? options.BlockLines : Math.Max(1, Math.Min(100, lines.Count() / 100));
            var blockOfLines = default(string);
            var lineCtr = 0;

            // Flushed so that leftover bootloader text does not count as an ACK for the first
            // block.
            _port.Flush();

            for (var fileLine = 1; fileLine <= lines.Count(); fileLine++)
            {
                // Lines are joined without any separator other than what each line still carries
                // after the split.
                blockOfLines += lines[fileLine - 1];
                lineCtr++;

                if (fileLine % linesInBlock == 0 || fileLine == lines.Count())
                {
                    // Integer percentage of lines sent. Example: 200 of 250 lines gives 20000 /
                    // 250 = 80.
                    _percent = (fileLine * 100) / lines.Count();

                    progress.Report(new UpdateModuleProgress
                    {
                        Text = Log.Information(FirmwareUpdateLocals.UploadingFw, LogSender.FirmwareUpdate),
                        Waiting = false,
                        Progress = _percent,
                        Title = $"Uploading {filename}...",
                    });

                    // The expected count is the number of lines in the block for OneAckPerLine, 1
                    // for ExactlyOneAckPerBlock, and -1 for every other mode.
                    options.ExpectedAckCount = options.AckChecking == AckCheckingType.OneAckPerLine ? lineCtr : options.AckChecking == AckCheckingType.ExactlyOneAckPerBlock ? 1 : -1;

                    // Up to BlockRetries + 1 attempts. Each one resends the whole block and reads
                    // a fresh response.
                    for (var bl = 0; bl <= options.BlockRetries; bl++)
                    {
                        await writeAsync(blockOfLines, blockOfLines.Length, 1000).ConfigureAwait(false);

                        var bytesRead = 0u;

                        // On the last block the response is read only if CheckLastBlock is set.
                        // Otherwise response keeps its value from the previous block, and the
                        // checks below use that value.
                        if (fileLine != lines.Length || options.CheckLastBlock)
                        {
                            // For mode None, the timeout is set to 0 on the options object, so the
                            // value persists for all later blocks of this module.
                            if (options.AckChecking == AckCheckingType.None) { options.AckTimeout = 0; }

                            // The read asks for 1 byte in exactly-one mode and otherwise for one
                            // byte per line in the block, e.g. 25 bytes for a 25-line block.
                            var length = options.AckChecking == AckCheckingType.ExactlyOneAckPerBlock ? 1 : lineCtr;

                            response = readInMilliseconds((uint)length, ref bytesRead, (uint)options.AckTimeout);
                        }

                        // A bracketed error code in the response aborts at once, without further
                        // retries.
                        throwIfResponseError(response);

                        // A valid response ends the retry loop. An invalid one makes the next
                        // iteration resend the same block.
                        if (isAckValid(response, options))
                        {
                            break;
                        }
                    }

                    // Runs after the retries, so an invalid response left by the last attempt
                    // raises the mode's specific error message.
                    throwIfAckNotValid(response, options);

                    // Reset so the next block starts empty; += on a null string starts a new
                    // string.
                    blockOfLines = null;
                    lineCtr = 0;

                    // The pause between blocks can be cancelled, and the token is checked again
                    // before the next block is built.
                    await Task.Delay(options.WaitBetweenBlocks, token).ConfigureAwait(false);

                    token.ThrowIfCancellationRequested();
                }
            }
        }

        /// <summary>
        /// Attende un po' di tempo prima di attendere il messaggio di chiusura del boot
        /// </summary>
        /// <param name="wait"></param>
        /// <returns></returns>
        private async Task waitAfterUpload(int wait)
        {
            // Zero or negative values skip the wait. The delay takes no token, so it cannot be
            // cancelled.
            if (wait > 0)
            {
                Log.Information("Start waiting after upload...", LogSender.FirmwareUpdate);
                await Task.Delay(wait).ConfigureAwait(false);
                Log.Information("End waiting after upload...", LogSender.FirmwareUpdate);
            }
        }

        /// <summary>
        /// Invia stringhe finali per chiusura aggiornamento firmware
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        protected virtual async Task endUpdate(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // A positive PollQuitMesssage is the time budget in ms to wait for "[I4]". Once it is
            // seen, "Q" is sent; without it the update fails. With 0 the marker is not awaited at
            // all.
            if (options.PollQuitMesssage > 0)
            {
                progress.Report(new UpdateModuleProgress
                {
                    Text = Log.Information(FirmwareUpdateLocals.WaitingBootExit, LogSender.FirmwareUpdate),
                    Waiting = false,
                    Progress = _percent,
                    Title = "End update...",
                });

                if (await pollAsync("[I4]", options.PollQuitMesssage, token).ConfigureAwait(false))
                {
                    await writeAsync("Q").ConfigureAwait(false);
                }
                else
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.NoMessageResponseI4);
                }
            }

            // Optional cancellable pause after leaving the bootloader.
            if (options.WaitAfterExitBoot > 0)
            {
                await Task.Delay(options.WaitAfterExitBoot, token).ConfigureAwait(false);
            }

            // When set, the port is closed and reopened with up to 10 one-second attempts, to
            // check that it can be opened again. It is then closed right after.
            if (options.OpenAfterExitBoot)
            {
                closeSerialPort();

                if (!await tryOpenSerialPort(options).ConfigureAwait(false))
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.ErrorOpenSerialPort);
                }
            }

            closeSerialPort();

            // eseguiamo comandi postbootstrap per entrare nella modalità di calibrazione
            if (IsMethodBound(nameof(AfterExitBootCommand)))
            {
                Log.Information(AfterExitCmd, LogSender.FirmwareUpdate);

                if (!AfterExitBootCommand())
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.ErrorAfterExitCmd);
                }
            }
            else if (IsMethodBound(nameof(DisableCalibration)))
            {
                // Fallback used only when AfterExitBootCommand is not bound, mirroring the choice
                // made in reboot.
                Log.Information(DisableCal, LogSender.FirmwareUpdate);

                if (!DisableCalibration())
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.ErrorDisableCal);
                }
            }

            // Fixed 8 s pause, not cancellable, before completion is reported and the CRC is read
            // over Modbus.
            await Task.Delay(8000).ConfigureAwait(false);

            progress.Report(new UpdateModuleProgress
            {
                Text = Log.Information(FirmwareUpdateLocals.FwUpCompleted, LogSender.FirmwareUpdate),
                Waiting = false,
                Progress = _percent,
                Title = "Update completed.",
            });
        }

        /// <summary>
        /// Verifica il CRC calcolato sul dispositivo
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        private async Task checkCrc(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // The additional CRC is checked only when an additional file was uploaded. A mismatch
            // in either check adds a warning but does not fail the update.
            await checkMainCrc(options, progress, token).ConfigureAwait(false);

            if (options.HasAdditionalFileName)
            {
                await checkAdditionalCrc(options, progress, token).ConfigureAwait(false);
            }
        }

        private async Task checkMainCrc(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            Log.Information(CheckCrc, LogSender.FirmwareUpdate);

            var moduleUpdater = ModuleUpdaterCollection[options.ModuleName];

            // When the map has no CRC binding the check is skipped and only logged, so no warning
            // is raised.
            if (!moduleUpdater.IsPropertyBound("CRC"))
            {
                Log.Information(CrcNotBound, LogSender.FirmwareUpdate);
                return;
            }

            // A missing expected CRC in the options becomes a warning naming the file, not an
            // error.
            if (string.IsNullOrEmpty(options.FileCRC))
            {
                _warnings.Add(new UpdateWarning
                {
                    Description = string.Format(NoCrcInFile, options.FileName)
                });

                return;
            }

            // Up to 10 reads, 6 s apart, until the device's CRC matches. The pause also follows
            // the tenth failed read, so a mismatch costs about 60 s.
            for (var i = 0; i < 10; i++)
            {
                progress.Report(new UpdateModuleProgress
                {
                    Text = Log.Information(string.Format(TryReadingCrc, i + 1), LogSender.FirmwareUpdate),
                    Waiting = true,
                    Progress = _percent,
                    Title = "Reading CRC..."
                });

                moduleUpdater.ReadProperty("CRC");

                if (moduleUpdater.CRC == options.FileCRC)
                {
                    break;
                }

                await Task.Delay(6000).ConfigureAwait(false);
            }

            // Checked again after the loop because the loop also ends when the tries run out; only
            // then is the warning added.
            if (moduleUpdater.CRC != options.FileCRC)
            {
                _warnings.Add(new UpdateWarning
                {
                    Description = string.Format(ModuleInvalidChecksum, options.ModuleName),
                });
            }
        }

        /// <summary>
        /// Same procedure as checkMainCrc, using the AdditionalCRC property and AdditionalFileCRC.
        /// </summary>
        private async Task checkAdditionalCrc(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            Log.Information(CheckAdditionalCrc, LogSender.FirmwareUpdate);

            var moduleUpdater = ModuleUpdaterCollection[options.ModuleName];

            // An unbound AdditionalCRC skips the check with only a log line.
            if (!moduleUpdater.IsPropertyBound("AdditionalCRC"))
            {
                Log.Information(AdditionalCrcNotBound, LogSender.FirmwareUpdate);
                return;
            }

            if (string.IsNullOrEmpty(options.AdditionalFileCRC))
            {
                _warnings.Add(new UpdateWarning
                {
                    Description = string.Format(NoAdditionalCrcInFile, options.FileName)
                });

                return;
            }

            // Same retry schedule as the main CRC: at most 10 reads, 6 s apart.
            for (var i = 0; i < 10; i++)
            {
                progress.Report(new UpdateModuleProgress
                {
                    Text = Log.Information(string.Format(TryReadingCrc, i + 1), LogSender.FirmwareUpdate),
                    Waiting = true,
                    Progress = _percent,
                    Title = "Reading CRC..."
                });

                moduleUpdater.ReadProperty("AdditionalCRC");

                if (moduleUpdater.AdditionalCRC == options.AdditionalFileCRC)
                {
                    break;
                }

                await Task.Delay(6000).ConfigureAwait(false);
            }

            if (moduleUpdater.AdditionalCRC != options.AdditionalFileCRC)
            {
                _warnings.Add(new UpdateWarning
                {
                    Description = string.Format(ModuleInvalidAdditionalChecksum, options.ModuleName),
                });
            }
        }

        /// <summary>
        /// Attende risposta sul campo specificato
        /// </summary>
        /// <param name="pollString"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        private async Task<bool> pollAsync(string pollString, int timeout, CancellationToken token)
        {
            // Attempts = ceil(timeout / 1000), each a read of up to 2048 bytes lasting up to 1 s.
            // Example: 4500 ms gives 5 reads. A timeout of 0 gives no reads and returns false.
            var maxtry = (int)Math.Ceiling(timeout / 1000.0D);
            for (var i = 0; i < maxtry; i++)
            {
                // The marker has to appear within the text of a single read to count.
                if ((await readAsync(2048, 1000, token).ConfigureAwait(false)).Contains(pollString))
                {
                    return true;
                }
            }

            return false;
        }

        private async Task<bool> writeAndPollAsync(string writeString, int pollInterval, string pollString, int timeout, CancellationToken token)
        {
            // Attempts = ceil(timeout / pollInterval). Each attempt writes once and then reads for
            // up to pollInterval ms.
            var maxtry = (int)Math.Ceiling(timeout / (double)pollInterval);
            for (var i = 0; i < maxtry; i++)
            {
                await writeAsync(writeString).ConfigureAwait(false);

                if ((await readAsync(2048, pollInterval, token).ConfigureAwait(false)).Contains(pollString))
                {
                    return true;
                }
            }

            return false;
        }

        private async Task<string> readAsync(int length, int timeout, CancellationToken token)
        {
            // The buffer starts zeroed, so TrimEnd('\0') removes the unfilled tail and leaves only
            // the bytes received.
            var readBuffer = new byte[length];

            // The blocking receive runs on the thread pool. Its return value is not checked; only
            // the buffer contents matter.
            await Task.Run(() => _port.Receive(readBuffer, Convert.ToUInt32(length), timeout), token).ConfigureAwait(false);

            var stringBuffer = Encoding.ASCII.GetString(readBuffer).TrimEnd('\0');

            Log.Debug(Receive + ": " + stringBuffer, LogSender.FirmwareUpdate);

            return stringBuffer;
        }

        private string readInMilliseconds(uint length, ref uint bytesRead, uint timeout)
        {
            var readBuffer = new byte[(int)length];

            // bytesRead is updated by reference. The status code is only logged; callers judge the
            // response by its content.
            var res = _port.ReceiveInMilliseconds(readBuffer, length, ref bytesRead, timeout);
            Log.Debug($"ReceiveInMilliseconds result = {res}", LogSender.None);

            var stringBuffer = Encoding.ASCII.GetString(readBuffer).TrimEnd('\0');

            Log.Debug($"{Receive}: {stringBuffer}", LogSender.FirmwareUpdate);

            return stringBuffer;
        }

        private string read(uint length, ref uint bytesRead, uint readIntervalTimeout, uint readTotalTimeoutMultiplier, uint readTotalTimeoutConstant)
        {
            // Passes the three timeout values straight to the port's Receive overload and decodes
            // the buffer like readAsync does.
            var readBuffer = new byte[(int)length];

            _port.Receive(readBuffer, length, ref bytesRead, readIntervalTimeout, readTotalTimeoutMultiplier, readTotalTimeoutConstant);

            var stringBuffer = Encoding.ASCII.GetString(readBuffer).TrimEnd('\0');

            Log.Debug(Receive + ": " + stringBuffer, LogSender.FirmwareUpdate);

            return stringBuffer;
        }

        /// <summary>
        /// Length defaults to 1, so only the first byte is sent unless the caller passes the full
        /// length. All the single-character commands rely on that default.
        /// </summary>
        private async Task writeAsync(string writeString, int length = 1, int timeout = 100)
        {
            var firstByte = Encoding.ASCII.GetBytes(writeString);

            // Sending runs on the thread pool with the given timeout, 100 ms by default. Blocks
            // use 1000.
            await Task.Run(() => _port.Send(firstByte, Convert.ToUInt32(length), timeout)).ConfigureAwait(false);

            Log.Debug("Send: " + writeString, LogSender.FirmwareUpdate);
        }

        /// <summary>
        /// Recupera la firma digitale dal file fornito
        /// </summary>
        /// <param name="fileName"></param>
        private string extractDigitalSign(string fileName)
        {
            // Files ending in .henc or .henc.signed are decrypted as ASCII; all others are read as
            // plain text.
            var allLines = fileName.EndsWith(".henc", StringComparison.InvariantCultureIgnoreCase) || fileName.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase) ? Encryption.ReadEncryptedFile(fileName, Encoding.ASCII) : System.IO.File.ReadAllText(fileName);

            // Only CRLF separates lines here. The last non-empty line is the sign, and an empty
            // file gives null.
            var singleLines = allLines.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            return singleLines.LastOrDefault();
        }

        /// <summary>
        /// Recupera il firmware dal file fornito
        /// </summary>
        /// <param name="fileName"></param>
        private string extractFirmware(string fileName)
        {
            // Reads the file the same way as extractDigitalSign, so both see the same decrypted
            // text.
            var txt = fileName.EndsWith(".henc", StringComparison.InvariantCultureIgnoreCase) || fileName.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase) ? Encryption.ReadEncryptedFile(fileName, Encoding.ASCII) : System.IO.File.ReadAllText(fileName);

            // For signed files, everything from the last LF of the trimmed text onward is cut off.
            // Example: "A\nB\nSIG\n" trims to "A\nB\nSIG"; its last LF is at index 3, leaving
            // "A\nB".
            if (fileName.EndsWith(".hex.signed", StringComparison.InvariantCultureIgnoreCase) || fileName.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase))
            {
                txt = txt.Remove(txt.TrimEnd().LastIndexOf("\n"));
            }

            return txt;
        }

        /// <summary>
        /// Apre la porta per l'upgrade
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        protected bool openSerialPort(UpdateModuleOptions options)
        {
            // Returns false, rather than throwing, when there is no device or the Modbus protocol
            // is not RTU; callers turn false into their own error.
            if (_device == null)
            {
                return false;
            }

            if (!(_device.ModbusMap.Protocol is ModbusRtuProtocol))
            {
                return false;
            }

            // A protocol with DontClose set keeps the port open, so it is closed here to let _port
            // open the same port name.
            if (_device.ModbusMap.Protocol.DontClose)
            {
                _device.ModbusMap.CloseProtocol();
            }

            var protocol = _device.ModbusMap.Protocol as ModbusRtuProtocol;
            // The baud rate comes from the module, so each module can use its own. Data bits, stop
            // bits and parity come from the Modbus protocol, and flow control is off.
            var baudrate = ModuleUpdaterCollection[options.ModuleName].Baudrate;
            var databit = protocol.DataBits;
            var stopbit = (int)protocol.StopBits;
            int parity = (int)protocol.Parity;
            var flowctrl = 0;

            Log.Debug(OpenSerialPort + " " + protocol.PortName, LogSender.FirmwareUpdate);

            // A failure here or in Config is logged with its code, and the port is left as the
            // failed call left it.
            var res = _port.OpenPort(protocol.PortName);

            if (res != SerialErr.Success)
            {
                Log.Error(res.ToString(), LogSender.FirmwareUpdate);
                return false;
            }

            Log.Debug($"{ConfigSerialPort} {baudrate} {databit} {stopbit} {parity} {flowctrl}", LogSender.FirmwareUpdate);

            res = _port.Config(baudrate, databit, stopbit, parity, flowctrl);

            if (res != SerialErr.Success)
            {
                Log.Error(res.ToString(), LogSender.FirmwareUpdate);
                return false;
            }

            // Flushed after configuration so the first read sees only new traffic.
            _port.Flush();

            return true;
        }

        private async Task<bool> tryOpenSerialPort(UpdateModuleOptions options)
        {
            // Up to 10 attempts, 1 s apart, with no delay after a success.
            for (var i = 0; i < 10; i++)
            {
                if (openSerialPort(options))
                {
                    return true;
                }

                await Task.Delay(1000);
            }

            return false;
        }

        /// <summary>
        /// Chiude la porta
        /// </summary>
        protected void closeSerialPort()
        {
            // Called between steps and again in both finally blocks, so it also runs when the port
            // was already closed.
            Log.Debug(CloseSerialPort, LogSender.FirmwareUpdate);
            _port.ClosePort();
        }

        /// <summary>
        /// Avvia la registrazione di un log modbus
        /// </summary>
        protected void startLog()
        {
            // Turns Modbus logging on and clears the recorder, so the saved log covers only this
            // run.
            MbusLog.Enabled = true;
            _recorder.Clear();
            _recorder.StartRecording();
        }

        /// <summary>
        /// Salva il log modbus finora registrato
        /// </summary>
        /// <param name="filename"></param>
        protected void saveLog(string filename)
        {
            // Errors are swallowed because saveLog runs in a finally block, where a new exception
            // would replace the update's own exception.
            try
            {
                if (!Directory.Exists(PathHelper.Temp))
                {
                    Directory.CreateDirectory(PathHelper.Temp);
                }

                // Sets _logFilename to the full path of the saved log.
                _logFilename = PathHelper.Temp + Path.DirectorySeparatorChar + filename;
                Encryption.WriteEncryptedFile(_logFilename, _recorder.Text, Encoding.UTF8);
            }
            catch (Exception)
            {
                // DO NOTHING
            }
        }

        /// <summary>
        /// Ferma la registrazione di un log modbus
        /// </summary>
        protected void stopLog()
        {
            MbusLog.Enabled = false;
            _recorder.StopRecording();
        }

        /// <summary>
        /// Ferma i task di comunicazione
        /// </summary>
        private void stopCommunicationTasks()
        {
            // Heartbeats stop on every device, but polling stops only on the selected one, the
            // only device startCommunicationTasks polls again.
            foreach (var device in Session.Devices)
            {
                device.StopHeartbeat();

                if (device == Session.Devices.SelectedDevice)
                {
                    device.StopPoll();
                }
            }
        }

        /// <summary>
        /// Avvia i task di comunicazione
        /// </summary>
        private void startCommunicationTasks()
        {
            foreach (var device in Session.Devices)
            {
                // Heartbeats restart with a 1000 ms interval on every device, whatever interval
                // they had before.
                device.StartHeartbeat(1000);

                if (device == Session.Devices.SelectedDevice)
                {
                    device.StartPoll();
                }
            }
        }

        /// <summary>
        /// Esegue l'upload asincrono di un firmware per il modulo specificato nelle opzioni
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task updateModule(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            try
            {
                Log.Information($"{FirmwareUpdate}\t\t{SharedLocals.Device} = {_device.Name}\t\t{Module} = {options.ModuleName}\t\t{SharedLocals.File} = {options.FileName}.", LogSender.FirmwareUpdate);

                // The three optional pre-steps run in a fixed order: magic sequence, digital sign,
                // reboot. Each is enabled by its own flag in the options.
                if (options.SendMagicSequence)
                {
                    await sendMagicSequence(options, progress, token);
                }

                if (options.SendDigitalSign)
                {
                    await digitalSign(options, progress, token);
                }

                if (options.NeedReboot)
                {
                    await reboot(options, progress, token);
                }

                // The handshake order is fixed. startFirmwareUpdate waits for "[I1]", eraseFlash
                // for "[I2]", uploadFirmware for "[I3]" and endUpdate for "[I4]"; the CRC checks
                // run last over Modbus.
                await startFirmwareUpdate(options, progress, token).ConfigureAwait(false);
                await eraseFlash(options, progress, token).ConfigureAwait(false);
                await uploadFirmware(options, progress, token).ConfigureAwait(false);
                await endUpdate(options, progress, token).ConfigureAwait(false);
                await checkCrc(options, progress, token).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
                // ThrowIfCancellationRequested raises OperationCanceledException, which is not a
                // TaskCanceledException, so that case is logged by the general branch below.
                Log.Information(TaskCancelledByUser, LogSender.FirmwareUpdate);
                throw;
            }
            catch (Exception ex)
            {
                // Both branches rethrow, so the action loop stops and the caller's finally block
                // still cleans up.
                Log.Error($"{SharedLocals.Exception}: {ex.Message}", LogSender.FirmwareUpdate);
                throw;
            }
        }

        /// <summary>
        /// Cancella eventuali warning lasciati nella sessione precedente
        /// </summary>
        private void clearWarnings()
        {
            _warnings.Clear();
        }

        /// <summary>
        /// Lancia se all'interno della stringa di risposta sono presenti codici di errore
        /// </summary>
        /// <param name="response"></param>
        private void throwIfResponseError(string response)
        {
            // Each key k of ERROR_DICTIONARY is searched as "[k]" in the response. The first match
            // throws, with the key and its dictionary text in the message.
            foreach (var key in UpdateConst.ERROR_DICTIONARY.Keys)
            {
                if (response.Contains($"[{key}]"))
                {
                    throw new InvalidOperationException(string.Format(FirmwareUpdateLocals.ErrorDownloadingFw, key, UpdateConst.ERROR_DICTIONARY[key]));
                }
            }
        }

        /// <summary>
        /// Applies the same rules as isAckValid but throws a specific message. Mode None passes any
        /// response.
        /// </summary>
        private void throwIfAckNotValid(string response, UpdateModuleOptions options)
        {
            if (options.AckChecking == AckCheckingType.AtLeastOneAckPerBlock)
            {
                if (!response.Any(x => x == ACK))
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.AckCharNotPresent);
                }
            }

            if (options.AckChecking == AckCheckingType.ExactlyOneAckPerBlock)
            {
                if (response.Where(x => x == ACK).Count() != 1)
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.InvalidAckCount);
                }
            }

            if (options.AckChecking == AckCheckingType.OneAckPerLine)
            {
                if (response.Where(x => x == ACK).Count() != options.ExpectedAckCount)
                {
                    throw new InvalidOperationException(FirmwareUpdateLocals.InvalidAckCount);
                }
            }
        }

        /// <summary>
        /// OneAckPerLine compares the ACK count with ExpectedAckCount. Example: a 25-line block
        /// needs exactly 25 ACK characters.
        /// </summary>
        private bool isAckValid(string response, UpdateModuleOptions options)
        {
            if (options.AckChecking == AckCheckingType.AtLeastOneAckPerBlock)
            {
                if (!response.Any(x => x == ACK))
                {
                    return false;
                }
            }

            if (options.AckChecking == AckCheckingType.ExactlyOneAckPerBlock)
            {
                if (response.Where(x => x == ACK).Count() != 1)
                {
                    return false;
                }
            }

            if (options.AckChecking == AckCheckingType.OneAckPerLine)
            {
                if (response.Where(x => x == ACK).Count() != options.ExpectedAckCount)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion Internal Methods

        #region Override methods

        public override async Task RefreshUpdateInfos()
        {
            // First only the bindings that feed each module's IsValid rule are read, so that the
            // next step can skip absent modules.
            await Task.Run(() => DeviceBindingHelper.ReadBindableCollection(ModuleUpdaterCollection, new ReadOptions() { ReadNestedObjects = false }, x => x is RuleBinding rule && rule.PropertyName == nameof(ModuleUpdater.IsValid))).ConfigureAwait(false);

            // Full properties are then read, one module at a time on the thread pool, for the
            // valid modules only.
            foreach (var moduleInfo in ModuleUpdaterCollection.Where(x => x.IsValid))
                await Task.Run(() => moduleInfo.ReadProperties()).ConfigureAwait(false);
        }

        /// <summary>
        /// Esegue l'update del modulo specificato
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override async Task UpdateModule(UpdateModuleOptions options, CancellationToken token)
        {
            try
            {
                // The preconditions run inside the try, so when they throw the finally block still
                // closes the port, compares settings, saves the log and restarts communication.
                checkFirmwareUpdatePreconditions(options);
                stopCommunicationTasks();
                startLog();
                clearWarnings();

                Log.Information(FirmwareUpdate, LogSender.FirmwareUpdate);
                Log.Information("Ekip Connect " + System.Windows.Forms.Application.ProductVersion, LogSender.FirmwareUpdate);
                Log.Information($"{SharedLocals.Device}= {_device.Name}", LogSender.FirmwareUpdate);
                Log.Information($"{DeviceDescriptor} = {DeviceDescriptorManager.GetValidFileName(_device.SlaveId)}", LogSender.FirmwareUpdate);

                // The module is looked up only to log its versions; initFirmwareUpdateActions
                // looks it up again.
                var module = ModuleUpdaterCollection[options.ModuleName];
                Log.Information($"{Module} = {module.Name,-30}{HardwareVersion} = {module.HardwareVersion,-30}{BootVersion} = {module.BootVersion,-30}{SoftwareVersion} = {module.SoftwareVersion,-30}{SharedLocals.File} = {options.FileName,-30}.", LogSender.FirmwareUpdate);

                initFirmwareUpdateActions(options);

                // Actions run strictly in sequence. The first one that throws stops the rest, and
                // the finally block takes over.
                foreach (var action in _updateActions)
                {
                    await action.Execute(token).ConfigureAwait(false);
                }
            }
            finally
            {
                // Cleanup order: port closed, settings saved and compared, log stopped, then
                // saved, so the log includes the comparison traffic, and communication restarts
                // last.
                closeSerialPort();
                await saveAndCompareSettings().ConfigureAwait(false);
                stopLog();
                // The log name carries the local time down to the second.
                saveLog($"FirmwareUpdate{DateTime.Now:yyyyMMddHHmmss}.log");
                startCommunicationTasks();
            }
        }

        /// <summary>
        /// Updates all selected modules
        /// </summary>
        /// <returns></returns>
        public override async Task UpdateSystem(CancellationToken token)
        {
            try
            {
                // Same structure as UpdateModule, with system preconditions and the action list
                // built from all selected modules.
                checkSystemUpdatePreconditions();
                stopCommunicationTasks();
                startLog();
                clearWarnings();

                Log.Information(SystemUpdate, LogSender.FirmwareUpdate);
                Log.Information("Ekip Connect " + System.Windows.Forms.Application.ProductVersion, LogSender.FirmwareUpdate);
                Log.Information($"{SharedLocals.Device} = {_device.Name}", LogSender.FirmwareUpdate);
                Log.Information($"{DeviceDescriptor} = {DeviceDescriptorManager.GetValidFileName(_device.SlaveId)}", LogSender.FirmwareUpdate);
                // Logs every valid module needing an update, whether or not it is selected.
                foreach (var module in ModuleUpdaterCollection.Where(x => x.IsValid && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate))
                {
                    Log.Information($"{Module} = {module.Name,-30}{HardwareVersion} = {module.HardwareVersion,-30}{BootVersion} = {module.BootVersion,-30}{SoftwareVersion} = {module.SoftwareVersion,-30}{SharedLocals.File} = {module.RepositoryFileName,-30}.", LogSender.FirmwareUpdate);
                }

                initSystemUpdateActions();

                foreach (var action in _updateActions)
                {
                    await action.Execute(token).ConfigureAwait(false);
                }
            }
            finally
            {
                closeSerialPort();
                await saveAndCompareSettings().ConfigureAwait(false);
                stopLog();
                saveLog($"SystemUpdate{DateTime.Now:yyyyMMddHHmmss}.log");
                startCommunicationTasks();
            }
        }

        /// <summary>
        /// Runs the map action of the same name. reboot uses it only when BeforeEnterBootCommand is
        /// not bound.
        /// </summary>
        public bool EnableCalibration()
        {
            return ExecuteAction(nameof(EnableCalibration));
        }

        /// <summary>
        /// Disabilita l'esecuzione della calibrazione allo spegnimento del dispositivo
        /// </summary>
        public bool DisableCalibration()
        {
            // endUpdate runs this only when AfterExitBootCommand is not bound.
            return ExecuteAction(nameof(DisableCalibration));
        }

        /// <summary>
        /// Esegue il comando prima di entrare in bootstrap
        /// </summary>
        /// <returns></returns>
        public bool BeforeEnterBootCommand()
        {
            // Checked with IsMethodBound in reboot before it is called, so an unbound action is
            // never executed.
            return ExecuteAction(nameof(BeforeEnterBootCommand));
        }

        /// <summary>
        /// Esegue la stringa finale dopo la chiusura della modalità di programmazione
        /// </summary>
        /// <returns></returns>
        public bool AfterExitBootCommand()
        {
            // Called at the end of endUpdate, after the serial port has been closed.
            return ExecuteAction(nameof(AfterExitBootCommand));
        }       

        /// <summary>
        /// Passed as a delegate to a ModbusAction in initSystemUpdateActions, only when an external
        /// module will be updated.
        /// </summary>
        public bool SetLocalMode()
        {
            return ExecuteAction(nameof(SetLocalMode));
        }

        /// <summary>
        /// Queued right after SetLocalMode under the same external-module condition.
        /// </summary>
        public bool EnableCanBus()
        {
            return ExecuteAction(nameof(EnableCanBus));
        }

        /// <summary>
        /// Case-insensitive test for the same two suffixes that extractFirmware strips the sign
        /// from.
        /// </summary>
        public override bool IsFileSigned(string fileName)
        {
            return fileName.EndsWith(".hex.signed", StringComparison.InvariantCultureIgnoreCase) || fileName.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// The search key is the file name without its directory, cut at the last "_v". Example:
        /// "Module_A_v1_02_03.hex" gives "Module_A". A name without "_v" gives null.
        /// </summary>
        public override string GetSearchString(string fileName)
        {
            if (fileName == null)
            {
                return null;
            }

            string searchString = null;
            fileName = Path.GetFileName(fileName);

            if (!string.IsNullOrEmpty(fileName) && fileName.Contains("_v"))
            {
                searchString = fileName.Substring(0, fileName.LastIndexOf("_v"));
            }

            return searchString;
        }

        /// <summary>
        /// Reads the eight characters after the last "_v" and turns "_" into ".". Example:
        /// "X_v01_02_03.hex" gives "01.02.03", which is version 1.2.3.
        /// </summary>
        public override Version GetVersion(string fileName)
        {
            if (fileName == null)
            {
                return null;
            }

            Version v = null;
            fileName = Path.GetFileName(fileName);

            if (!string.IsNullOrEmpty(fileName) && fileName.Contains("_v"))
            {
                if (!System.Version.TryParse(fileName.Substring(fileName.LastIndexOf($"_v") + $"_v".Length, $"xx_yy_zz".Length).Replace("_", "."), out v))
                {
                    // Fallback for two-part versions. "X_v01_02.hex" first yields "01.02.he",
                    // which fails to parse. Then "01_02" plus "_00" gives 1.2.0. If both attempts
                    // fail, null is returned.
                    if (!System.Version.TryParse((fileName.Substring(fileName.LastIndexOf($"_v") + $"_v".Length, $"xx_yy".Length) + $"_00").Replace("_", "."), out v))
                    {
                        return null;
                    }
                }
            }

            return v;
        }
        #endregion Override methods
    }
}
