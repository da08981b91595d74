using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Firmware;
using EkipConnect.Modules.Tools;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Permission;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static EkipConnect.Resources.Localization.SharedLocals;

namespace EkipConnect.Modules.Tools.Firmware
{
    /// <summary>
    /// View model per l'aggiornamento dei moduli del dispositivo.
    /// </summary>
    public class
        ModuleUpdateViewModel : UpdateViewModelBase
    {
        #region Members

        /// <summary>
        /// Determina il percorso e il nome del file di firmware da importare.
        /// </summary>
        protected string _fileName;

        /// <summary>
        /// Determina il percorso e il nome del secondo file di firmware da importare.
        /// </summary>
        protected string _additionalFileName;
        /// <summary>
        /// Specifica il nome del modulo supportato.
        /// </summary>
        protected string _moduleName;

        /// <summary>
        /// Determina lo stato di avanzamento corrente dell'aggiornamento.
        /// </summary>
        protected UpdateModuleProgress _progress = new UpdateModuleProgress();

        /// <summary>
        /// Collezione delle precondizioni all'aggiornamento.
        /// </summary>
        protected PreconditionCollection _updatePreconditions = new PreconditionCollection();
        #endregion

        #region Constructors
        /// <summary>
        /// Inizializza una nuova istanza della classe.
        /// </summary>
        /// <param name="updatable">Modulo su cui viene eseguito l'agiornamento.</param>
        public ModuleUpdateViewModel(IFirmwareUpdatable updatable, bool isRecover = false)
            : base(updatable)
        {
            // IsRecover must be set before initPreconditions, which reads it once to decide
            // whether to add the recovery-excluded warnings.
            IsRecover = isRecover;
            initViewModel();
            initPreconditions();
            subscribeToModelChanges();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Azioni di update in script.
        /// </summary>
        protected UpdateActionCollection _updateActions {
            // Read through on each access; subscribeToModelChanges attaches its handler to the
            // collection returned at construction time only.
            get { return _updatable.FirmwareUpdater.UpdateActions; }
        }

        /// <summary>
        /// Ottiene o imposta il percorso e il nome del file di firmware da importare.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { SetProperty(ref _fileName, value); }
        }

        /// <summary>
        /// Ottiene o imposta il percorso e il nome del file di firmware da importare.
        /// </summary>
        public string AdditionalFileName
        {
            get { return _additionalFileName; }
            set { SetProperty(ref _additionalFileName, value); }
        }

        /// <summary>
        /// Specifica se la firmware deve essere importata con una seconda immagine.
        /// </summary>
        public bool HasAdditionalFileName {
            get
            {
                // The module needs a second image only when its updater defines a search string
                // for it.
                return _moduleName != null && ModuleUpdaterCollection.Contains(_moduleName) && ModuleUpdaterCollection[_moduleName].AdditionalFileSearchString != null;
            }
        }

        /// <summary>
        /// Ottiene o imposta il nome del modulo supportato.
        /// </summary>
        public string ModuleName
        {
            get { return _moduleName; }
            set { SetProperty(ref _moduleName, value); }
        }

        /// <summary>
        /// Determina se il firmware viene importato per il ripristino del Mainboard.
        /// </summary>
        public bool IsRecover { get; set; }

        /// <summary>
        /// Indica se il modulo supporta l'aggiornamento di tipo mainboard.
        /// </summary>
        public bool IsMainboard
        {
            get { return _moduleName != null && ModuleUpdaterCollection.Contains(_moduleName) && ModuleUpdaterCollection[_moduleName] is MainboardModuleUpdater; }
        }

        /// <summary>
        /// Indica se il modulo supporta l'aggiornamento di tipo Hmi.
        /// </summary>
        public bool IsHmi
        {
            get { return _moduleName != null && ModuleUpdaterCollection.Contains(_moduleName) && ModuleUpdaterCollection[_moduleName] is HmiModuleUpdater; }
        }

        /// <summary>
        /// Indica se il modulo supporta l'aggiornamento di tipo modulo esterno.
        /// </summary>
        public bool IsExternalModule {
            get { return _moduleName != null && ModuleUpdaterCollection.Contains(_moduleName) && ModuleUpdaterCollection[_moduleName] is ExternalModuleUpdater; }
        }

        /// <summary>
        /// Fornisce informazioni sull'acknowledgment tra host e device.
        /// </summary>
        public AckCheckingType AckChecking {
            get
            {
                // Each setting below returns a neutral value, such as None, 0, false or null, when
                // no module is selected or the name is unknown.
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return AckCheckingType.None;
                return ModuleUpdaterCollection[_moduleName].AckChecking;
            } }

        /// <summary>
        /// Fornisce informazioni sull'Ack.
        /// </summary>
        public int AckTimeout { get {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].AckTimeout;
            } }

        /// <summary>
        /// Fornisce informazioni sul controllo del boot Loader dell'ultimo blocco inviato dall Host.
        /// </summary>
        public bool CheckLastBlock {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return false;
                return ModuleUpdaterCollection[_moduleName].CheckLastBlock;
            }
        }

        /// <summary>
        /// Fornisce informazioni sulle righe di programma da considerare come blocco radice nella procedura di BootLoader.
        /// </summary>
        public int BlockLines {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].BlockLines;
            }
        }

        /// <summary>
        /// Fornisce informazioni sui tentativi di rimando di un dato blocco.
        /// </summary>
        public int BlockRetries {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].BlockRetries;
            }
        }

        /// <summary>
        /// Fornisce informazioni sulla possibilità di caricare successivamente il file dei parametri.
        /// </summary>
        public bool ParametersUpdateEnabled {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return false;
                return ModuleUpdaterCollection[_moduleName].ParametersUpdateEnabled;
            }
        }

        /// <summary>
        /// Comando da utilizzare per l'aggiornamento dei parametri.
        /// </summary>
        public string ParametersUpdateCommand {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return null;
                return ModuleUpdaterCollection[_moduleName].ParametersUpdateCommand;
            }
        }

        /// <summary>
        /// Fornisce informazioni sul tempo di attesa dopo avvenuta verifica di apertura porta.
        /// </summary>
        public int WaitAfterBoot {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].WaitAfterBoot;
            }
        }

        /// <summary>
        /// Fornisce informazioni sul tempo di attesa della cancellazione flash da parte del sistema.
        /// </summary>
        public int WaitEraseFlash {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].WaitEraseFlash;
            }
        }

        /// <summary>
        /// Fornisce informazioni sul tempo di attesa fra la trasmissione di un blocco e il successivo da parte del BootLoader.
        /// </summary>
        public int WaitBetweenBlocks {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].WaitBetweenBlocks;
            }
        }

        /// <summary>
        /// Fornisce informazioni sul tempo di attesa prima di iniziare un nuovo tipo di caricamento (ad es boot loader e parametri).
        /// </summary>
        public int WaitAfterUpload {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].WaitAfterUpload;
            }
        }

        /// <summary>
        /// Fornisce informazioni sul tempo di attesa necessario per stabilire che anche l'ultimo blocco di parametri sia stato inviato e salvato correttamente.
        /// </summary>
        public int AdditionalWaitAfterUpload {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].AdditionalWaitAfterUpload;
            }
        }

        /// <summary>
        /// Fornisce informazioni sul tempo di attesa per lo start del polling duarnte la procedura di boot loader.
        /// </summary>
        public int PollQuitMesssage {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].PollQuitMesssage;
            }
        }

        /// <summary>
        /// Fornisce informazioni sulla tempistica di attesa da parte dell'host (aka this sw) per la verifica che il msg di 
        /// uscita sia stato correttamente recepito.
        /// </summary>
        public int WaitAfterExitBoot {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].WaitAfterExitBoot;
            }
        }

        /// <summary>
        /// Fornisce informazioni sulla possibilità di aprire una porta di comunicazione dopo aver inviato il msg
        /// di quit di boot loader.
        /// </summary>
        public bool OpenAfterExitBoot {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return false;
                return ModuleUpdaterCollection[_moduleName].OpenAfterExitBoot;
            }
        }

        /// <summary>
        /// Fornisce informazioni sulla tempistica da impiegare durante la scrittura e la successiva attesa
        /// ottenuta dalla scrittura di un blocco in fase di programmazione host.
        /// </summary>
        public int WriteAndPollInterval {
            get
            {
                if (_moduleName == null || !ModuleUpdaterCollection.Contains(_moduleName))
                    return 0;
                return ModuleUpdaterCollection[_moduleName].WriteAndPollInterval;
            }
        }
        /// <summary>
        /// Stato di avanzamento corrente del processo di update.
        /// </summary>
        public UpdateModuleProgress Progress { get { return _progress; } }

        /// <summary>
        /// Determina se il filtro di un modulo sia selezionabile o meno.
        /// </summary>
        public bool SkipModuleSelection { get; set; }

        /// <summary>
        /// Indica al client se può utilizzare la possibilità di effettuare un upload di solo software escludendo i parametri.
        /// </summary>
        public bool AllowSkipParams
        {
            get { return PermissionManager.Firmware.AllowFirmwareUpdateSkipParams; }            
        }

        /// <summary>
        /// Indica al client di effettuare l'upgrade escludendo la sezione dei parametri.
        /// </summary>
        public bool SkipParams
        {
            get { return _skipParams; }
            set { SetProperty(ref _skipParams, value); }
        }
        #endregion

        protected bool _skipParams;

        #region Methods
        private void initViewModel()
        {
            // Defaults to the first updater's name; with an empty or null collection the name
            // stays null and the Is... properties return false.
            _moduleName = ModuleUpdaterCollection != null && ModuleUpdaterCollection.Any() ? ModuleUpdaterCollection.First().Name : null;
        }


        private void initPreconditions()
        {
            // Clear makes the list safe to rebuild; the lambdas read the fields when evaluated, so
            // later file or module changes need no rebuild.
            _updatePreconditions.Clear();

            //precondizione primo file:
            _updatePreconditions.Add(new Precondition(true)
                .VerifiedIf(() => System.IO.File.Exists(_fileName))
                .IfNotVerifiedDisplay(SharedLocals.FileDoesNotExists));
            // Indexes the collection by _moduleName without a Contains check, so this needs a
            // module name that is in the collection.
            _updatePreconditions.Add(new Precondition(true)
                .VerifiedIf(() => ModuleUpdaterCollection[_moduleName].IsExtensionValid(_fileName))
                .IfNotVerifiedDisplay(SharedLocals.FileExtensionNotValid));
            _updatePreconditions.Add(new Precondition(true)
                .VerifiedIf(() => !_updater.IsFirmwareFormatIntelHex || IntelHexHelper.FileValid(_fileName))
                .IfNotVerifiedDisplay(SharedLocals.IntelHexNotValid));
            //precondizione secondo file (se presente):
            _updatePreconditions.Add(new Precondition(true)
                .VerifiedIf(() => !HasAdditionalFileName || System.IO.File.Exists(_additionalFileName))
                .IfNotVerifiedDisplay(SharedLocals.FileDoesNotExists));
            _updatePreconditions.Add(new Precondition(true)
                .VerifiedIf(() => !HasAdditionalFileName || ModuleUpdaterCollection[_moduleName].IsExtensionValid(_additionalFileName))
                .IfNotVerifiedDisplay(SharedLocals.FileExtensionNotValid));
            _updatePreconditions.Add(new Precondition(true)
                .VerifiedIf(() => !HasAdditionalFileName || !_updater.IsFirmwareFormatIntelHex || IntelHexHelper.FileValid(_additionalFileName))
                .IfNotVerifiedDisplay(SharedLocals.IntelHexNotValid));
            _updatePreconditions.Add(new Precondition(true)
                .VerifiedIf(() =>
                {
                    // Without any local-mode requirement the device is not read at all.
                    if (_updater.IsLocalModeRequired == LocalModeRequiredType.None)
                        return true;
                    else
                    {
                        // Reads the device rules on every evaluation, so this check talks to the
                        // device each time preconditions are checked.
                        var localMode = isInLocalMode();
                        // Each branch passes unless that module kind's local-mode flag is set, and
                        // then passes only if the device reports local mode.
                        if(IsMainboard)
                            return !_updater.IsLocalModeRequired.HasFlag(LocalModeRequiredType.Mainboard) || _updater.IsLocalModeRequired.HasFlag(LocalModeRequiredType.Mainboard) & localMode;
                        if (IsHmi)
                            return !_updater.IsLocalModeRequired.HasFlag(LocalModeRequiredType.Hmi) || _updater.IsLocalModeRequired.HasFlag(LocalModeRequiredType.Hmi) & localMode;                           
                        // A module that is none of the three kinds passes this check.
                        return !IsExternalModule || !_updater.IsLocalModeRequired.HasFlag(LocalModeRequiredType.ExternalModule) || _updater.IsLocalModeRequired.HasFlag(LocalModeRequiredType.ExternalModule) & localMode;

                    }
                })
                .IfNotVerifiedDisplay(FirmwareUpdateLocals.RemoteModeWarn));
            // Non-mandatory checks run after every mandatory one has passed and each asks the user
            // to confirm, so a failing name only warns.
            _updatePreconditions.Add(new Precondition(false)
                .VerifiedIf(() => ModuleUpdaterCollection[_moduleName].IsNameValid(Path.GetFileName(_fileName), false))
                .IfNotVerifiedDisplay(SharedLocals.InvalidFileName));
            // Warning only: the test is a case-sensitive substring match on the whole path, so a
            // folder named with CRC also satisfies it.
            _updatePreconditions.Add(new Precondition(false)
                .VerifiedIf(() =>_fileName.Contains("CRC"))
                .IfNotVerifiedDisplay(FirmwareUpdateLocals.CrcNotPresent));
            _updatePreconditions.Add(new Precondition(false)
                .VerifiedIf(() => _updater.AllowDigitalSign || !_fileName.EndsWith(".signed", StringComparison.InvariantCultureIgnoreCase))
                .IfNotVerifiedDisplay(FirmwareUpdateLocals.FileSignedWarn));
            _updatePreconditions.Add(new Precondition(false)
                .VerifiedIf(() => !HasAdditionalFileName || ModuleUpdaterCollection[_moduleName].IsNameValid(Path.GetFileName(_additionalFileName), true))
                .IfNotVerifiedDisplay(SharedLocals.InvalidFileName));
            _updatePreconditions.Add(new Precondition(false)
                .VerifiedIf(() => !HasAdditionalFileName || _additionalFileName.Contains("CRC"))
                .IfNotVerifiedDisplay(FirmwareUpdateLocals.CrcNotPresent));
            _updatePreconditions.Add(new Precondition(false)
                .VerifiedIf(() => !HasAdditionalFileName || _updater.AllowDigitalSign || !_additionalFileName.EndsWith(".signed", StringComparison.InvariantCultureIgnoreCase))
                .IfNotVerifiedDisplay(FirmwareUpdateLocals.FileSignedWarn));
            //precondizioni per le customizzazioni: solo per non recupero mainboard
            if (!IsRecover)
            {
                // Warns when the module has protection level 2 and the file does not end in
                // .signed.
                _updatePreconditions.Add(new Precondition(false)
                    .VerifiedIf(() => !ModuleUpdaterCollection[_moduleName].FlashProtectionLevelExists || ModuleUpdaterCollection[_moduleName].FlashProtectionLevel != 2 || _fileName.EndsWith(".signed", StringComparison.InvariantCultureIgnoreCase))
                    .IfNotVerifiedDisplay(FirmwareUpdateLocals.MemoryProtectedWarn));
                _updatePreconditions.Add(new Precondition(false)
                    .VerifiedIf(() => ModuleUpdaterCollection[_moduleName].IsVersionValid(_fileName))
                    .IfNotVerifiedDisplay(FirmwareUpdateLocals.VersionNotValid));
                _updatePreconditions.Add(new Precondition(false)
                    .VerifiedIf(() => !HasAdditionalFileName || !ModuleUpdaterCollection[_moduleName].FlashProtectionLevelExists || ModuleUpdaterCollection[_moduleName].FlashProtectionLevel != 2 || _additionalFileName.EndsWith(".signed", StringComparison.InvariantCultureIgnoreCase))
                    .IfNotVerifiedDisplay(FirmwareUpdateLocals.MemoryProtectedWarn));
                _updatePreconditions.Add(new Precondition(false)
                    .VerifiedIf(() => !HasAdditionalFileName || ModuleUpdaterCollection[_moduleName].IsVersionValid(_additionalFileName))
                    .IfNotVerifiedDisplay(FirmwareUpdateLocals.VersionNotValid));
            }            
        }
        /// <summary>
        /// Effettua la sottoscrizione agli eventi provenienti dalle classi che gestiscono l'aggiornamento di mainboard e moduli.
        /// </summary>
        private void subscribeToModelChanges()
        {
            // Mirrors the single action in Doing state into Progress on every item change; if none
            // is Doing, Progress keeps its last values rather than being cleared.
            _updateActions.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemChanged) { var updateAction = _updateActions.FirstOrDefault(x => x.Status == UpdateActionStatus.Doing); if (updateAction != null) { _progress.Text = updateAction.Text; _progress.Progress = updateAction.Progress; _progress.Waiting = updateAction.Waiting; _progress.Title = updateAction.Title; } } };
            // AllowSkipParams only forwards the permission value, so its change must be re-raised
            // here for bindings to refresh. The shared permission object holds only a weak
            // reference to this view model, and the handler detaches once it is collected.
            var weakSelf = new WeakReference<ModuleUpdateViewModel>(this);
            PropertyChangedEventHandler permissionHandler = null;
            permissionHandler = (s, e) => { if (!weakSelf.TryGetTarget(out var self)) { PermissionManager.Firmware.PropertyChanged -= permissionHandler; return; } if (e.PropertyName == "AllowFirmwareUpdateSkipParams") self.OnPropertyChanged("AllowSkipParams"); };
            PermissionManager.Firmware.PropertyChanged += permissionHandler;
        }

        private bool isInLocalMode() {
            // Assumes the updatable is a Device; any other type makes the cast yield null and the
            // next line throws.
            var firwmarePage = (_updatable as Device).ModbusMap.FirmwarePage;
            firwmarePage.ReadRules();

            // Passes only if the device defines a rule with this id and it is verified; a missing
            // rule counts as remote mode.
            return firwmarePage.FindRuleById("localMode") != null && firwmarePage.FindRuleById("localMode").Verified; 
        }
        private bool needSwapFileNames()
        {
            // Swap is needed when the first path names a valid second image and the additional
            // path names a valid first image; either path null means no swap.
            return _fileName != null && _additionalFileName != null && _moduleName != null && ModuleUpdaterCollection.Contains(_moduleName) &&
                ModuleUpdaterCollection[_moduleName].IsNameValid(Path.GetFileName(_fileName), compareToAdditional: true)
                    && ModuleUpdaterCollection[_moduleName].IsNameValid(Path.GetFileName(_additionalFileName), compareToAdditional: false);
        }

        private void swapFileNames()
        {
            // Assigns through the properties, so bound views show the new order.
            string temp = _fileName;
            FileName = _additionalFileName;
            AdditionalFileName = temp;
        }

        private void beforeCheckPreconditions()
        {
            // Runs before the checks so the file roles are fixed by name, whatever order the user
            // picked them in.
            if (needSwapFileNames())
                swapFileNames();
        }

        /// <summary>
        /// Controlla le precondizioni e genera un messaggio utente in caso di esito negativo.
        /// </summary>
        /// <returns>true se le precondizioni sono soddisfatte, altrimenti false.</returns>
        public bool CheckPreconditions()
        {
            beforeCheckPreconditions();

            // The first failing mandatory check stops the update with its message alone; warnings
            // are not shown then.
            if (_updatePreconditions.Any(x => x.IsMandatory && !x.Verified))
            {
                // Shows only the first failing mandatory message, in the order the checks were
                // added.
                MessageService.ShowWarning(_updatePreconditions.First(x => x.IsMandatory && !x.Verified).Message);
                return false;
            }
            // Warnings are asked in the order added; the first No aborts and later warnings are
            // not shown.
            foreach (var precondition in _updatePreconditions.Where(x => !x.IsMandatory && !x.Verified))
            {
                // Each warning is shown with a proceed-anyway prompt; only No aborts, any other
                // result continues.
                if (MessageService.ShowYesNo(precondition.Message + Environment.NewLine + ProceedAnyway) == System.Windows.Forms.DialogResult.No)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Effettua l'update del modulo.
        /// </summary>
        public virtual async Task Update()
        {
            try
            {
                var options = new UpdateModuleOptions()
                {
                    FileName = _fileName,
                    AdditionalFileName = _additionalFileName,
                    HasAdditionalFileName = HasAdditionalFileName,
                    ModuleName = _moduleName,
                    NeedReboot = !IsRecover || !IsMainboard, // RESTORE MODE 5.2.0 - ripristino PM se IsRecover = true ma IsMainboard = false 
                    SendMagicSequence = IsRecover,
                    ParametersUpdateEnabled = ParametersUpdateEnabled,
                    ParametersUpdateCommand = ParametersUpdateCommand,
                    AckChecking = AckChecking,
                    AckTimeout = AckTimeout,
                    CheckLastBlock = CheckLastBlock,
                    BlockLines = BlockLines,
                    BlockRetries = BlockRetries,
                    WaitAfterBoot = WaitAfterBoot,
                    WaitEraseFlash = WaitEraseFlash,
                    WaitBetweenBlocks = WaitBetweenBlocks,
                    WaitAfterUpload = WaitAfterUpload,
                    AdditionalWaitAfterUpload = AdditionalWaitAfterUpload,
                    PollQuitMesssage = PollQuitMesssage,
                    WaitAfterExitBoot = WaitAfterExitBoot,
                    OpenAfterExitBoot = OpenAfterExitBoot,
                    WriteAndPollInterval = WriteAndPollInterval,
                    SkipParams = AllowSkipParams && SkipParams
                };

                // A new source per run, so a Stop from an earlier run does not cancel this one.
                _cts = new CancellationTokenSource();

                // ConfigureAwait(true) resumes on the UI thread, so the completion info below is
                // set on the same thread the bindings use.
                await _updater.UpdateModule(options, _cts.Token).ConfigureAwait(true);

                // A finished run with any warning is reported as Warnings rather than Success; the
                // warnings list is read after the update returns.
                _completionInfo.CompletionKind = _updater.Warnings.Any() ? CompletionKind.Warning : CompletionKind.Success;
                _completionInfo.Message = _updater.Warnings.Any() ? FirmwareUpdateLocals.CompletedWithWarnings : FirmwareUpdateLocals.CompletedSuccess;
                _completionInfo.ShowWarningsVisible = _updater.Warnings.Any();
            }
            catch (Exception ex)
            {
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = FirmwareUpdateLocals.FwUpFailed + " " + ex.Message;
            }
        }

        /// <summary>
        /// Stoppa l'update del modulo.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            // Stopping is offered once per run; after a Stop the command is disabled.
            Progress.AllowStop = false;
        }

        #endregion
    }
}
