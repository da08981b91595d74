/*
 * Lets the user start an interface protection setup by making a new microgrid or generator
 * configuration, opening a saved .ips file or reading one from the connected breaker, for one of
 * three device families. Which descriptions, tiles and buttons appear depends on the Ips
 * permissions, the candidate device from the base class when there is one, and otherwise
 * SelectedDeviceType. The permission and device-type inputs rebuild that content whenever they
 * change. Each way of starting produces an InterfaceProtectionBase and assigns it to
 * SelectedInterfaceProtection, which raises SelectedInterfaceProtectionChanged for the owning view
 * model to pick up.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Permission;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class ipsSelectionViewModel : ipsChildViewModel
    {
        #region ====== E V E N T S ==================================================================
        public event EventHandler SelectedInterfaceProtectionChanged;
        #endregion ===========================================================================================

        #region ====== P R I V A T E   F I E L D S ==================================================
        private string _description;
        private InterfaceProtectionBase _selectedInterfaceProtection;
        private bool _showEmax2Button;
        private bool _showEkipUpPlusButton;

        /// <summary>
        /// Starts on EKIP_UP; that branch of initDescription and initTiles is the only one not gated
        /// by a permission.
        /// </summary>
        private int _selectedDeviceType = DeviceFamily.EKIP_UP;
        /// <summary>
        /// One progress view model serves every read from the breaker. ReadBreaker resets it, and
        /// the progress callback in readInterfaceProtection overwrites its caption, description and
        /// value.
        /// </summary>
        private readonly ProgressViewModel _progressViewModel = new ProgressViewModel();
        #endregion ===========================================================================================

        #region ====== P U B L I C   C O N S T U C T O R S ==========================================        
        /// <summary>
        /// Description, buttons and tiles are built once from the current permissions here.
        /// Subscribing last means any later permission change rebuilds all three.
        /// </summary>
        public ipsSelectionViewModel()
        {
            initDescription();
            initButtons();
            initTiles();
            subscribeToChanges();
        }
        #endregion ===========================================================================================

        #region ====== P U B L I C   P R O P E R T I E S ============================================        
        public tileSelectionCollection Tiles { get; } = new tileSelectionCollection();

        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }
        /// <summary>
        /// Setting the same value does nothing. A new value rebuilds the description and tiles,
        /// then raises the property change itself, because this setter does not use SetProperty.
        /// </summary>
        public int SelectedDeviceType
        {
            get { return _selectedDeviceType; }
            set
            {
                if (_selectedDeviceType != value)
                {
                    _selectedDeviceType = value;
                    onSelectedDeviceTypeChanged();
                }
            }
        }

        /// <summary>
        /// Every assignment raises SelectedInterfaceProtectionChanged, even when the same object is
        /// assigned again. Setting a value is the only way the owning view model learns that a
        /// configuration is ready.
        /// </summary>
        public InterfaceProtectionBase SelectedInterfaceProtection
        {
            get { return _selectedInterfaceProtection; }
            private set
            {
                _selectedInterfaceProtection = value;
                SelectedInterfaceProtectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ShowEmax2Button
        {
            get { return _showEmax2Button; }
            set { SetProperty(ref _showEmax2Button, value); }
        }
        public bool ShowEkipUpPlusButton
        {
            get { return _showEkipUpPlusButton; }
            set { SetProperty(ref _showEkipUpPlusButton, value); }
        }
        #endregion ===========================================================================================

        #region ====== P R I V A T E   M E T H O D S ================================================        
        /// <summary>
        /// The three blocks are separate ifs, so a later match overwrites an earlier one.
        /// Description is cleared first, so it stays empty when nothing matches. Example: no
        /// candidate, SelectedDeviceType is EKIP_UP_PLUS and AllowIpsOnEkipUpPlus is false, so no
        /// block applies and Description is empty. A candidate device takes precedence over
        /// SelectedDeviceType.
        /// </summary>
        private void initDescription()
        {
            Description = string.Empty;

            if (PermissionManager.Ips.AllowIpsOnEmax2)
                if ((_candidateInterfaceProtector == null && SelectedDeviceType == DeviceFamily.EKIP_TOUCH) || (_candidateInterfaceProtector != null && _candidateInterfaceProtector is EkipTouch))
                {
                    Description = SharedLocals.Emax2 + ' ' + SharedLocals.IPSDescription;
                }


            // EkipUpPlus derives from EkipUp, so it is kept out of this block.
            if ((_candidateInterfaceProtector == null && SelectedDeviceType == DeviceFamily.EKIP_UP) || (_candidateInterfaceProtector != null && _candidateInterfaceProtector is EkipUp && !(_candidateInterfaceProtector is EkipUpPlus)))
            {
                Description = SharedLocals.EkipUp + ' ' + SharedLocals.IPSDescription;
            }

            if (PermissionManager.Ips.AllowIpsOnEkipUpPlus)
                if ((_candidateInterfaceProtector == null && SelectedDeviceType == DeviceFamily.EKIP_UP_PLUS) || (_candidateInterfaceProtector != null && _candidateInterfaceProtector is EkipUpPlus))
                {
                    Description = SharedLocals.EkipUpPlus + ' ' + SharedLocals.IPSDescription;
                }
        }
        private void initButtons()
        {
            ShowEmax2Button = PermissionManager.Ips.AllowIpsOnEmax2;
            ShowEkipUpPlusButton = PermissionManager.Ips.AllowIpsOnEkipUpPlus;
        }
        /// <summary>
        /// The tile list is cleared before rebuilding, so repeated calls never add duplicate tiles.
        /// Each matching branch adds three tiles in the same order: microgrid, generator and open
        /// file. They share images and actions and differ only in their titles. With the same
        /// inputs as initDescription, the same branches match, so the description and the tiles
        /// always describe the same family.
        /// </summary>
        private void initTiles()
        {
            Tiles.Clear();

            if (PermissionManager.Ips.AllowIpsOnEmax2)
                if ((_candidateInterfaceProtector == null && SelectedDeviceType == DeviceFamily.EKIP_TOUCH) || (_candidateInterfaceProtector != null && _candidateInterfaceProtector is EkipTouch))
                {
                    Tiles.Add(new tileSelection { Title = SharedLocals.Emax2 + ' ' + SharedLocals.IPSMicroMainBreaker, Subtitle = SharedLocals.IPSFeature, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Microgrid.png"), ThemeManager.Theme.Color), Action = NewMicrogridProtectionSystem });
                    Tiles.Add(new tileSelection { Title = SharedLocals.Emax2 + ' ' + SharedLocals.IPSLocalGenBreaker, Subtitle = SharedLocals.IPSFeaturePlusAutoreclosing, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.LocalGenerator.png"), ThemeManager.Theme.Color), Action = NewGeneratorProtectionSystem });
                    Tiles.Add(new tileSelection { Title = SharedLocals.OpenFile, Subtitle = SharedLocals.ClickToBrowse, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.OpenFile.png"), ThemeManager.Theme.Color), Action = OpenFile });
                }


            // As in initDescription, an EkipUpPlus candidate gets only the EkipUpPlus tiles.
            if ((_candidateInterfaceProtector == null && SelectedDeviceType == DeviceFamily.EKIP_UP) || (_candidateInterfaceProtector != null && _candidateInterfaceProtector is EkipUp && !(_candidateInterfaceProtector is EkipUpPlus)))
            {
                Tiles.Add(new tileSelection { Title = SharedLocals.EkipUp + ' ' + SharedLocals.IPSMainFeederRelay, Subtitle = SharedLocals.IPSFeature, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Microgrid.png"), ThemeManager.Theme.Color), Action = NewMicrogridProtectionSystem });
                Tiles.Add(new tileSelection { Title = SharedLocals.EkipUp + ' ' + SharedLocals.IPSGeneratorRelay, Subtitle = SharedLocals.IPSFeaturePlusAutoreclosing, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.LocalGenerator.png"), ThemeManager.Theme.Color), Action = NewGeneratorProtectionSystem });
                Tiles.Add(new tileSelection { Title = SharedLocals.OpenFile, Subtitle = SharedLocals.ClickToBrowse, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.OpenFile.png"), ThemeManager.Theme.Color), Action = OpenFile });
            }

            if (PermissionManager.Ips.AllowIpsOnEkipUpPlus)
                if ((_candidateInterfaceProtector == null && SelectedDeviceType == DeviceFamily.EKIP_UP_PLUS) || (_candidateInterfaceProtector != null && _candidateInterfaceProtector is EkipUpPlus))
                {
                    Tiles.Add(new tileSelection { Title = SharedLocals.EkipUpPlus + ' ' + SharedLocals.IPSMainFeederRelay, Subtitle = SharedLocals.IPSFeature, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Microgrid.png"), ThemeManager.Theme.Color), Action = NewMicrogridProtectionSystem });
                    Tiles.Add(new tileSelection { Title = SharedLocals.EkipUpPlus + ' ' + SharedLocals.IPSGeneratorRelay, Subtitle = SharedLocals.IPSFeaturePlusAutoreclosing, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.LocalGenerator.png"), ThemeManager.Theme.Color), Action = NewGeneratorProtectionSystem });
                    Tiles.Add(new tileSelection { Title = SharedLocals.OpenFile, Subtitle = SharedLocals.ClickToBrowse, Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.OpenFile.png"), ThemeManager.Theme.Color), Action = OpenFile });
                }
        }
        /// <summary>
        /// The handler holds only a weak reference to this view model. Because of that,
        /// PermissionManager.Ips does not keep it alive through the subscription.
        /// </summary>
        private void subscribeToChanges()
        {
            var weakSelf = new WeakReference<ipsSelectionViewModel>(this);
            PropertyChangedEventHandler handler = null;
            // The handler is declared as null first so the lambda can refer to itself and
            // unsubscribe.
            handler = (s, e) =>
                                                        {
                                                            ipsSelectionViewModel self;
                                                            // The view model has been collected, so the handler
                                                            // removes itself the next time a permission changes
                                                            // and does nothing more.
                                                            if (!weakSelf.TryGetTarget(out self))
                                                            {
                                                                PermissionManager.Ips.PropertyChanged -= handler;
                                                                return;
                                                            }
                                                            // Only the two permissions that gate device families
                                                            // cause a rebuild. Other Ips property changes are
                                                            // ignored.
                                                            if (e.PropertyName == nameof(PermissionManager.Ips.AllowIpsOnEmax2) || e.PropertyName == nameof(PermissionManager.Ips.AllowIpsOnEkipUpPlus))
                                                            {
                                                                self.initDescription();
                                                                self.initButtons();
                                                                self.initTiles();
                                                            }
                                                        };
            PermissionManager.Ips.PropertyChanged += handler;
        }
        /// <summary>
        /// The description and tiles are rebuilt for the new candidate before the base class
        /// handles the change.
        /// </summary>
        protected override void onCandidateInterfaceProtectorChanged()
        {
            initDescription();
            initTiles();
            base.onCandidateInterfaceProtectorChanged();
        }
        private void onSelectedDeviceTypeChanged()
        {
            initDescription();
            initTiles();
            // The notification comes after the rebuild, so listeners see tiles that already match
            // the new device type.
            riseSelectedDeviceTypeChanged();
        }
        private void riseSelectedDeviceTypeChanged()
        {
            OnPropertyChanged(nameof(SelectedDeviceType));
        }

        /// <summary>
        /// A candidate device takes precedence over SelectedDeviceType. Without a candidate, any
        /// value other than EKIP_UP_PLUS or EKIP_UP, EKIP_TOUCH included, falls through to an
        /// EkipTouch. Example: candidate is null and the type is EKIP_UP, so the result is
        /// createEkipUp().
        /// </summary>
        private IInterfaceProtectionProvider createInterfaceProtectionProvider()
        {
            IInterfaceProtectionProvider ipProvider;

            if (_candidateInterfaceProtector != null)
            {
                // EkipUpPlus is tested before EkipUp because an EkipUpPlus is also an EkipUp and
                // would otherwise take the EkipUp branch.
                if (_candidateInterfaceProtector is EkipUpPlus)
                {                    
                    ipProvider = createEkipUpPlus();
                }
                else if (_candidateInterfaceProtector is EkipUp)
                {
                    ipProvider = createEkipUp();
                }
                else
                {
                    ipProvider = createEkipTouch();
                }
            } 
            else if (_selectedDeviceType == DeviceFamily.EKIP_UP_PLUS)
            {
                ipProvider = createEkipUpPlus();
            }
            else
            if (_selectedDeviceType == DeviceFamily.EKIP_UP)
            {
                ipProvider = createEkipUp();
            }
            else
            {
                ipProvider = createEkipTouch();
            }

            return ipProvider;
        }

        /// <summary>
        /// Returns a new device with every signalling module marked Present. ToList takes a
        /// snapshot so ForEach can be used on the module sequence.
        /// </summary>
        private IInterfaceProtectionProvider createEkipUp()
        {
            var dev = new EkipUp();
            dev.SignalingModules.ToList().ForEach((x) => { x.Present = true; });
            return dev;
        }

        private IInterfaceProtectionProvider createEkipUpPlus()
        {
            var dev = new EkipUpPlus();
            dev.SignalingModules.ToList().ForEach((x) => { x.Present = true; });
            return dev;
        }

        private IInterfaceProtectionProvider createEkipTouch()
        {
            var dev = new EkipTouch();
            dev.SignalingModules.ToList().ForEach((x) => { x.Present = true; });
            return dev;
        }
        #endregion ==========================================================================================        

        #region ====== P U B L I C   M E T H O D S ==================================================
        /// <summary>
        /// Progress&lt;T&gt; is created here on the calling thread, so its callback posts back to
        /// that thread's synchronization context. The progress view model is therefore updated
        /// there while Read runs on the thread pool.
        /// </summary>
        private async Task readInterfaceProtection()
        {
            var progress = new Progress<ProgressInfo>((x) =>
            {
                _progressViewModel.Progress = x.Progress;
                _progressViewModel.Caption = x.Caption;
                _progressViewModel.Description = x.Description;
            });

            // ConfigureAwait(true) resumes on the captured context after the read finishes.
            await Task.Run(() => CandidateBreaker.InterfaceProtection.Read(progress)).ConfigureAwait(true);
        }

        /// <summary>
        /// Shows the circular progress dialog, passing readInterfaceProtection as its work. It then
        /// builds a fresh provider for the current device choice, fills its interface protection
        /// from CandidateBreaker.InterfaceProtection through InterfaceProtectionBase.Copy and
        /// publishes the result.
        /// </summary>
        public void ReadBreaker()
        {
            _progressViewModel.Reset();

            DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel, SharedLocals.Reading + ' ' + SharedLocals.InterfaceProtection + "...", null, readInterfaceProtection);

            var ipProvider = createInterfaceProtectionProvider();
            var newBreaker = ipProvider.InterfaceProtection;
            InterfaceProtectionBase.Copy(CandidateBreaker.InterfaceProtection, newBreaker);

            SelectedInterfaceProtection = newBreaker;
        }

        /// <summary>
        /// The scenario is assigned before RestoreDefaults, so the defaults are restored with the
        /// microgrid scenario already in place. The object comes from a new provider each time, so
        /// earlier selections are not touched.
        /// </summary>
        public void NewMicrogridProtectionSystem()
        {                                          
            var ipProvider = createInterfaceProtectionProvider();

            var newBreaker = ipProvider.InterfaceProtection;
            newBreaker.Scenario = InterfaceProtectionScenario.MicrogridProtection;
            newBreaker.RestoreDefaults();
            SelectedInterfaceProtection = newBreaker;
        }

        /// <summary>
        /// Same sequence as NewMicrogridProtectionSystem, with the generator scenario set before
        /// defaults are restored.
        /// </summary>
        public void NewGeneratorProtectionSystem()
        {
            var ipProvider = createInterfaceProtectionProvider();

            var newBreaker = ipProvider.InterfaceProtection;
            newBreaker.Scenario = InterfaceProtectionScenario.GeneratorProtection;
            newBreaker.RestoreDefaults();
            SelectedInterfaceProtection = newBreaker;
        }

        /// <summary>
        /// The filter offers .ips files first and all files second. Cancelling the dialog leaves
        /// everything unchanged.
        /// </summary>
        public void OpenFile()
        {
            var openFileDialog = new OpenFileDialog() { Filter = "Interface Protection Files (.ips)|*.ips|All Files (*.*)|*.*" };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                OpenFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// On success the loaded configuration is published first, which can trigger navigation in
        /// the owner. The device type is then synced to the file's parent device, with EkipUpPlus
        /// tested before EkipUp and anything else treated as EKIP_TOUCH. The SelectedDeviceType
        /// setter rebuilds the tiles only when the type actually changes. On failure, the
        /// serializer's error text is shown as an error notification.
        /// </summary>
        public void OpenFile(string fileName)
        {
            if (InterfaceProtectionSerializer.TryDeserialize(fileName, out InterfaceProtectionBase ip))
            {
                SelectedInterfaceProtection = ip;
                if (ip.ParentDevice is EkipUpPlus)
                {
                    SelectedDeviceType = DeviceFamily.EKIP_UP_PLUS;
                }
                else
                if (ip.ParentDevice is EkipUp)
                {
                    SelectedDeviceType = DeviceFamily.EKIP_UP;
                }
                else
                {
                    SelectedDeviceType = DeviceFamily.EKIP_TOUCH;
                }
                
            }
            else
                NotificationService.ShowNotification(InterfaceProtectionSerializer.ErrorDescription, NotificationType.Error, 5000);
        }

        /// <summary>
        /// Copies the embedded white paper to a temporary file and opens it with Process.Start. Any
        /// exception is reported as a warning notification instead of propagating.
        /// </summary>
        public void ShowWhitePaper()
        {
            try
            {               
                Process.Start(DocHelper.MakeTempCopy("Tools.InterfaceProtection.InterfaceProtectionWhitePaper.pdf"));
            }
            catch (Exception e)
            {
                NotificationService.ShowNotification(e.Message, NotificationType.Warning);
            }
        }
        #endregion ===========================================================================================
    }
}
