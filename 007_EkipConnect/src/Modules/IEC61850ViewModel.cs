/*
 * Presents an IEC 61850 Ethernet module to the UI and moves configuration files to and from it
 * over TFTP. Nearly every property passes straight through to the model, so reads and writes act
 * on the module object itself. Upload goes through two checks: the upload preconditions before the
 * file dialog opens, then the file preconditions after a file is picked. This order matters
 * because the file check reads `_filename`. The constructor stores the model, builds both
 * precondition lists and subscribes to model changes. From then on, `ConfigurationActionVisible`
 * follows the module's configuration session security level.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Models;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Tftp;
namespace EkipConnect.Modules
{
    /// <summary>
    /// Attribute metadata for these properties comes from the IEC61850MetadataProvider class rather
    /// than being declared on each property here.
    /// </summary>
    [MetadataType(typeof(IEC61850MetadataProvider))]
    public class IEC61850ViewModel : EthernetModuleViewModel
    {
        // Costanti
        private const int KBYTE            = 1024;
        /// <summary>
        /// The limits are in bytes: 128 * 1024 = 131072 and 256 * 1024 = 262144. Which one applies
        /// depends on how ModuleVersion compares with MODULE_NEW_VERSION.
        /// </summary>
        private const int MAX_FILE_SIZE_OLD = 128 * KBYTE;
        private const int MAX_FILE_SIZE_NEW = 256 * KBYTE;
        /// <summary>
        /// This is compared with the parsed module version, so "3.0" and "3.4" count as new and
        /// "2.9" counts as old.
        /// </summary>
        private readonly Version MODULE_NEW_VERSION = new Version("3.0");

        // Preconditions
        private readonly PreconditionCollection uploadPreconditions = new PreconditionCollection();
        /// <summary>
        /// These lambdas read `_filename`, so they only give a meaningful result after Upload has
        /// stored the chosen path.
        /// </summary>
        private readonly PreconditionCollection filePreconditions = new PreconditionCollection();

        // Modello
        private readonly IEC61850Module _module;

        /// <summary>
        /// `_module` is assigned first because initPreconditions and subscribeToModelChanges read
        /// it straight away, for the telemetry checks and the initial visibility.
        /// </summary>
        public IEC61850ViewModel(IEC61850Module module) : base(module)
        {
            _module = module;
            initPreconditions();
            subscribeToModelChanges();
        }

        public IEC61850Module Module { get { return _module; } }

        #region Proprietà

        public string Address
        {
            get { return _module.Address; }
        }

        public string SubnetMask
        {
            get { return _module.SubnetMask; }
        }

        public string Gateway
        {
            get { return _module.Gateway; }
        }

        // Stato modulo
        public bool CrcAlgorithmActive
        {
            // Only the Active status gives true; every other CrcAlgorithmStatus value reads as
            // false.
            get { return _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active; }
        }

        public bool CrcOk
        {
            get { return _module.CrcOk; }
        }
        public bool EthernetLinkStatus
        {
            get { return _module.EthernetLinkStatus; }
        }

        // Remote programmable status
        public bool RemoteProgrammableStatusE
        {
            get { return _module.RemoteProgrammableStatusE; }
        }

        public bool RemoteProgrammableStatusF
        {
            get { return _module.RemoteProgrammableStatusF; }
        }

        public bool RemoteProgrammableStatusG
        {
            get { return _module.RemoteProgrammableStatusG; }
        }

        public bool RemoteProgrammableStatusH
        {
            get { return _module.RemoteProgrammableStatusH; }
        }

        public bool RemoteProgrammableStatusI
        {
            get { return _module.RemoteProgrammableStatusI; }
        }

        public bool RemoteProgrammableStatusL
        {
            get { return _module.RemoteProgrammableStatusL; }
        }

        public bool RemoteProgrammableStatusM
        {
            get { return _module.RemoteProgrammableStatusM; }
        }

        public bool RemoteProgrammableStatusN
        {
            get { return _module.RemoteProgrammableStatusN; }
        }

        public bool RemoteProgrammableStatusO
        {
            get { return _module.RemoteProgrammableStatusO; }
        }

        public bool RemoteProgrammableStatusP
        {
            get { return _module.RemoteProgrammableStatusP; }
        }

        public bool RemoteProgrammableStatusQ
        {
            get { return _module.RemoteProgrammableStatusQ; }
        }

        public bool RemoteProgrammableStatusR
        {
            get { return _module.RemoteProgrammableStatusR; }
        }

        // Stato IEEE1588
        public bool STimingInput
        {
            get { return _module.STimingInput; }
        }

        public bool S2TimingInput
        {
            get { return _module.S2TimingInput; }
        }
        public bool GTimingInput
        {
            get { return _module.GTimingInput; }
        }
        public bool GextTimingInput
        {
            get { return _module.GextTimingInput; }
        }
        public bool DBackwardTimingInput
        {
            get { return _module.DBackwardTimingInput; }
        }
        public bool DForwardTimingInput
        {
            get { return _module.DForwardTimingInput; }
        }
        public bool DTimingInput
        {
            get { return _module.DTimingInput; }
        }
        public bool STimingEnable
        {
            get { return _module.STimingEnable; }
            set { _module.STimingEnable = value; }
        }

        public bool S2TimingEnable
        {
            get { return _module.S2TimingEnable; }
            set { _module.S2TimingEnable = value; }
        }

        public bool GTimingEnable
        {
            get { return _module.GTimingEnable; }
            set { _module.GTimingEnable = value; }
        }

        public bool GextTimingEnable
        {
            get { return _module.GextTimingEnable; }
            set { _module.GextTimingEnable = value; }
        }

        public bool DBackwardTimingEnable
        {
            get { return _module.DBackwardTimingEnable; }
            set { _module.DBackwardTimingEnable = value; }
        }

        public bool DForwardTimingEnable
        {
            get { return _module.DForwardTimingEnable; }
            set { _module.DForwardTimingEnable = value; }
        }

        public bool DTimingEnable
        {
            get { return _module.DTimingEnable; }
            set { _module.DTimingEnable = value; }
        }

        // Stato intruppuzioni
        public bool MissingGooseError
        {
            get { return _module.MissingGooseError; }
        }

        public bool ConfigurationMismatchError
        {
            get { return _module.ConfigurationMismatchError; }
        }

        public bool DecodeError
        {
            get { return _module.DecodeError; }
        }

        public bool SequenceNumberError
        {
            get { return _module.SequenceNumberError; }
        }

        // Indirizzamento statico
        public bool ForceStaticAddress
        {
            get { return _module.ForceStaticAddress; }
            set { _module.ForceStaticAddress = value; }
        }

        public string StaticAddress
        {
            get { return _module.StaticAddress; }
            set { _module.StaticAddress = value; }
        }

        public string StaticSubnetMask
        {
            get { return _module.StaticSubnetMask; }
            set { _module.StaticSubnetMask = value; }
        }

        public string StaticGateway
        {
            get { return _module.StaticGateway; }
            set { _module.StaticGateway = value; }
        }

        // Stato configurazione
        public IEC61850FileType ConfigurationPreferredFileType
        {
            get { return _module.ConfigurationPreferredFileType; }
            set { _module.ConfigurationPreferredFileType = value; }
        }

        public string ConfigurationFileName
        {
            get { return _module.ConfigurationFileName; }
        }

        public IEC61850ConfigurationStatus ConfigurationStatus
        {
            get { return _module.ConfigurationStatus; }
        }

        public bool ConfigurationSessionActive
        {
            get { return _module.ConfigurationSessionActive; }
            set { _module.ConfigurationSessionActive = value; }
        }

        // Configurazione IEEE1588
        public bool IEEE1588Enabled
        {
            get { return _module.IEEE1588Enabled; }
            set { _module.IEEE1588Enabled = value; }
        }

        public bool IEEE1588IsMaster
        {
            get { return _module.IEEE1588IsMaster; }
            set { _module.IEEE1588IsMaster = value; }
        }

        public bool IEEE1588DelayType
        {
            // The enum is exposed as a bool for binding: true means PeerToPeer and false means
            // EndToEnd. Any other delay type therefore also reads as false.
            get { return _module.IEEE1588DelayType == EkipConnect.Models.IEEE1588DelayType.PeerToPeer; }
            // Writing false always stores EndToEnd.
            set { _module.IEEE1588DelayType = value ? EkipConnect.Models.IEEE1588DelayType.PeerToPeer : EkipConnect.Models.IEEE1588DelayType.EndToEnd; }
        }

        // Stato IEEE1588
        public IEEE1588Status IEEE1588Status
        {
            get { return _module.IEEE1588Status; }
        }

        // Configurazione SNTP
        public bool SNTPClientEnabled
        {
            get { return _module.SNTPClientEnabled; }
            set { _module.SNTPClientEnabled = value; }
        }

        public string SNTPServerAddress
        {
            get { return _module.SNTPServerAddress; }
            set { _module.SNTPServerAddress = value; }
        }

        // Stato SNTP
        public bool SNTPServerError
        {
            get { return _module.SNTPServerError; }
        }

        public bool SNTPServerSynchronized
        {
            get { return _module.SNTPServerSynchronized; }
        }

        public string TimeZone
        {
            get { return _module.TimeZone; }
            set { _module.TimeZone = value; }
        }

        public bool DaylightSaving
        {
            get { return _module.DaylightSaving; }
            set { _module.DaylightSaving = value; }
        }

        // Stato IEC61850 sessione di configurazione
        public ConfigurationSessionSecurityLevel ConfigurationSessionSecurityLevel
        {
            get { return _module.ConfigurationSessionSecurityLevel; }
            set { _module.ConfigurationSessionSecurityLevel = value; }
        }

        #endregion Proprietà

        #region View-Model data-binding

        private bool _progressVisible;
        public bool ProgressVisible
        {
            get { return _progressVisible; }
            // This is view-only state held here and not on the model. Download and Upload show it
            // for the length of a transfer and hide it in their finally blocks.
            set { SetProperty(ref _progressVisible, value); }
        }

        private int _progress;
        public int Progress
        {
            get { return _progress; }
            // This is fed by the Progress<int> reporters created in Download and Upload, starting
            // again from 0 on each transfer.
            set { SetProperty(ref _progress, value); }
        }

        private bool _configurationActionVisible;
        public bool ConfigurationActionVisible
        {
            get { return _configurationActionVisible; }
            set { SetProperty(ref _configurationActionVisible, value); }
        }

        #endregion

        #region Membri privati

        /// <summary>
        /// This evaluates to null when there is no parent device or the parent's software version
        /// is null; otherwise it is the major part, e.g. 4 for 4.2.
        /// </summary>
        private int? ParentMajorVersion => _module.ParentDevice?.ModbusMap.DeviceInfo.SoftwareVersion?.Major;

        /// <summary>
        /// The string is parsed again on every access. "3.1" gives 3.1, while an empty or
        /// non-numeric value such as "v3" gives null, which the size check treats as the old limit.
        /// </summary>
        private Version ModuleVersion => Version.TryParse(_module.SoftwareVersion, out Version v) ? v: null;

        /// <summary>
        /// This holds the last file picked in Upload. A cancelled dialog leaves the previous value
        /// in place.
        /// </summary>
        private string _filename;

        #endregion

        #region Metodi

        /// <summary>
        /// Each precondition wraps a lambda, so its check runs against the module state at the time
        /// it is evaluated, not at construction. The order of entries matters: Upload reports the
        /// message of the first unverified one.
        /// </summary>
        private void initPreconditions()
        {
            // Preconditions per lo scaricamento file
            uploadPreconditions.Clear();
            uploadPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => _module.ParentDevice != null)
                .IfNotVerifiedDisplay(SharedLocals.ModulesComParentUndefined)
            );
            uploadPreconditions.Add(new Precondition(true)
                .VerifiedIf(() =>
                    IPAddress.TryParse(_module.Address, out IPAddress moduleAddress) &&
                    IPAddress.TryParse(_module.SubnetMask, out IPAddress moduleMask) &&
                    Dns.GetHostAddresses(Dns.GetHostName())
                        .Where(x => x.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        .Any(x => x.IsInSameSubnet(moduleAddress, moduleMask))
                )
                .IfNotVerifiedDisplay(SharedLocals.ModulesComSubnetNotValid)
            );
            // This reads the ConfigurationSessionActive property, so an upload is refused until a
            // configuration session is active on the module.
            uploadPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => ConfigurationSessionActive)
                .IfNotVerifiedDisplay(SharedLocals.ModulesComSessionDisabled)
            );
            uploadPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => _module.Connected)
                .IfNotVerifiedDisplay(SharedLocals.ModulesComNoNet)
            );

            // These traces run once, at construction, and only record the condition. They do not
            // block anything; blocking is done by the first precondition, which is evaluated
            // later.
            if (_module?.ParentDevice == null) Telemetry.TrackTrace(SharedLocals.ModulesComParentNull);
            if (_module?.ParentDevice?.ModbusMap.DeviceInfo.SoftwareVersion == null) Telemetry.TrackTrace(SharedLocals.ModulesComParentSwVersNull);

            // Preconditions per validare il file da scaricare
            filePreconditions.Clear();
            // The file length is compared with the limit chosen from ModuleVersion. For example, a
            // 200 KB file (204800 bytes) passes on module 3.2 (limit 262144) but fails on 2.5
            // (limit 131072). If the version is unparseable, the old limit applies and the message
            // says the version is undefined instead of giving a size.
            filePreconditions.Add(
                new Precondition(true)
                    .VerifiedIf(() => 
                        new System.IO.FileInfo(_filename).Length <= (ModuleVersion != null && ModuleVersion >= MODULE_NEW_VERSION ? MAX_FILE_SIZE_NEW : MAX_FILE_SIZE_OLD)
                    )
                    .IfNotVerifiedDisplay(() => ModuleVersion != null ?
                         string.Format(SharedLocals.ModulesComFileSizeError, ModuleVersion >= MODULE_NEW_VERSION ? MAX_FILE_SIZE_NEW / KBYTE : MAX_FILE_SIZE_OLD / KBYTE)
                         :
                         SharedLocals.ModulesComModulesVersUndefined
                    )
            );
        }

        /// <summary>
        /// The value is set once before subscribing so that the UI is correct from the start. After
        /// that, only changes to ConfigurationSessionSecurityLevel update it, and other property
        /// notifications are ignored.
        /// </summary>
        private void subscribeToModelChanges()
        {
            // In base alla modalità di accesso alla sessione di configurazione, adatto l'interfaccia grafica
            ConfigurationActionVisible = _module.ConfigurationSessionSecurityLevel == ConfigurationSessionSecurityLevel.EnableRequired;

            _module.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IEC61850Module.ConfigurationSessionSecurityLevel))
                {
                    ConfigurationActionVisible = _module.ConfigurationSessionSecurityLevel == ConfigurationSessionSecurityLevel.EnableRequired;
                }
            };
        }

        // Comandi
        public async Task Download()
        {
            // If the folder dialog is cancelled, nothing happens: no transfer starts and the
            // progress state is left as it was.
            XtraFolderBrowserDialog dlg = new XtraFolderBrowserDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // The local target is the chosen folder plus only the file-name part of the
                    // module's ConfigurationFileName, e.g. "cfg/station.cid" saved into D:\out
                    // gives D:\out\station.cid. The remote name is passed unchanged.
                    string toFilename = dlg.SelectedPath + @"\" + System.IO.Path.GetFileName(_module.ConfigurationFileName);
                    string fromFilename = @_module.ConfigurationFileName;
                    // Parse throws on an invalid address. The catch below turns that into an error
                    // notification, and the finally block still hides the progress.
                    IPAddress moduleAddress = IPAddress.Parse(_module.Address);

                    var session = new TFTPSession();

                    Progress = 0;
                    ProgressVisible = true;
                    // Progress<int> delivers reports through the synchronization context it was
                    // created on. ConfigureAwait(true) resumes on that same context, so property
                    // and notification updates stay on it.
                    Progress<int> progress = new Progress<int>(x => Progress = x);

                    // GetAsync returns false rather than throwing on a transfer failure. In that
                    // case the session's LastErrorDescription is appended to the error text.
                    if (await session.GetAsync(toFilename, fromFilename, moduleAddress, progress).ConfigureAwait(true))
                        NotificationService.ShowNotification(SharedLocals.DownloadSuccessCompleted, NotificationType.Success);
                    else
                        NotificationService.ShowNotification(SharedLocals.DownloadError + ": " + session.LastErrorDescription, NotificationType.Error);                     
                }
                catch (Exception ex)
                {
                    NotificationService.ShowNotification(ex.Message, NotificationType.Error);
                }
                finally
                {
                    // This runs after success, failure or an exception, so the progress bar never
                    // stays visible.
                    ProgressVisible = false;
                }
            }
        }

        /// <summary>
        /// The module-side checks run before the file dialog, so the user is not asked for a file
        /// the module cannot receive. The file-size check runs after the dialog because it needs
        /// `_filename`.
        /// </summary>
        public async Task Upload()
        {
            var unverifiedPrecondition = uploadPreconditions.Any(x => !x.Verified);

            if (unverifiedPrecondition)
            {
                // Only the first failing precondition is reported, and the method returns without
                // opening the dialog.
                MessageService.ShowWarning(uploadPreconditions.First(x => !x.Verified).Message);
                return;
            }

            // The filter offers .icd, .cid and .iid separately, plus All Files, so other
            // extensions can still be selected.
            XtraOpenFileDialog op = new XtraOpenFileDialog()
            {
                Filter = "icd Files (*.icd)|*.icd|cid Files (*.cid)|*.cid|iid Files (*.iid)|*.iid|All Files (*.*)|*.*"
            };

            if (op.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            // This must be stored before the file preconditions are evaluated, since their lambdas
            // read it.
            _filename = op.FileName;

            var unverifiedFilePrecondition = filePreconditions.Any(x => !x.Verified);

            if (unverifiedFilePrecondition)
            {
                // An oversized file, or an unknown module version with a file over the old limit,
                // stops here with a warning before any network activity.
                MessageService.ShowWarning(filePreconditions.First(x => !x.Verified).Message);
                return;
            }

            try
            {
                // The chosen file's full path and its bare name are passed to PutAsync in that
                // order, e.g. C:\cfg\station.cid gives station.cid.
                string toFilename = op.FileName;
                string fromFilename = System.IO.Path.GetFileName(op.FileName);
                IPAddress moduleAddress = IPAddress.Parse(_module.Address);
                var session = new TFTPSession();

                Progress = 0;
                ProgressVisible = true;
                Progress<int> progress = new Progress<int>(x => Progress = x);

                // As in Download, a false result is reported with the session's
                // LastErrorDescription, and exceptions fall through to the catch.
                if (await session.PutAsync(toFilename, fromFilename, moduleAddress, progress).ConfigureAwait(true))
                    NotificationService.ShowNotification(SharedLocals.UploadSuccessCompleted, NotificationType.Success);
                else
                    NotificationService.ShowNotification(SharedLocals.UploadError + ": " + session.LastErrorDescription, NotificationType.Error);
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
            finally
            {
                ProgressVisible = false;
            }           
        }

        /// <summary>
        /// Only the module's bool result is used to pick the success or failure notification.
        /// Exceptions from the model are not caught here.
        /// </summary>
        public void StartConfiguration()
        {
            if (_module.StartConfigurationSession())
            {
                NotificationService.ShowNotification(SharedLocals.ModulesComStartConfigSuccess, NotificationType.Success);
            }
            else
            {
                NotificationService.ShowNotification(SharedLocals.ModulesComStartConfigFail, NotificationType.Error);
            }
        }

        /// <summary>
        /// This mirrors StartConfiguration, reporting the bool returned by StopConfigurationSession
        /// as a success or failure notification.
        /// </summary>
        public void StopConfiguration()
        {
            if (_module.StopConfigurationSession())
            {
                NotificationService.ShowNotification(SharedLocals.ModulesComStopConfigSuccess, NotificationType.Success);
            }
            else
            {
                NotificationService.ShowNotification(SharedLocals.ModulesComStopConfigFail, NotificationType.Error);
            }
        }

        #endregion Metodi
    }
}
