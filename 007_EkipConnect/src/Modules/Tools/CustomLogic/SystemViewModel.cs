/*
 * Owns the current system project of the custom-logic tool and three child view models (devices
 * toolbox, sketch toolbox and sheet), which it looks up by string Id. Replacing SystemProject
 * unsubscribes from the old project and disposes it, subscribes to the new one, hands it to the
 * sheet and stores its XML as the last-saved snapshot. Unsaved changes are found by comparing a
 * fresh serialization with that snapshot. The new, open and template commands first call
 * closingSystemProjectValid, which may prompt the user to save. Drag and pop requests from the
 * toolboxes are relayed to the sheet, and navigation is published through NavigateToProject.
 */
using DevExpress.Mvvm.DataAnnotations;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SystemViewModel : ViewModelBase
    {
        private SystemProject _systemProject;
        private PreconditionCollection _savePreconditions;
        private PreconditionCollection _printPreconditions;
        private PreconditionCollection _templatePreconditions;
        /// <summary>
        /// XML of the project as it was at the last load, creation or successful save.
        /// </summary>
        private string _lastSavedXml;

        #region CTORs

        /// <summary>
        /// initViewModel assigns SystemProject, which already subscribes, so initEventHandlers
        /// subscribes a second time. This stays harmless because subscribing removes the handler
        /// before adding it.
        /// </summary>
        public SystemViewModel()
        {
            initViewModel();
            initEventHandlers();
            initPreconditions();
        }

        #endregion

        #region Properties

        public SystemProject SystemProject
        {
            get { return _systemProject; }
            set
            {
                if (_systemProject != value)
                {
                    onSystemProjectChanging();
                    _systemProject = value;
                    onSystemProjectChanged();
                }
            }
        }

        /// <summary>
        /// Both name properties throw if SystemProject is null.
        /// </summary>
        public string SystemProjectName { get { return SystemProject.Name; } }

        public string SystemProjectFolderPath { get { return SystemProject.FolderPath; } }

        #region ChildVms

        public DevicesViewModel DevicesViewModel
        {
            // The string keys must match the Ids given in initViewModel; a wrong type under a key
            // yields null through "as".
            get { return Children["DevicesToolbox"] as DevicesViewModel; }
        }

        public SketchToolboxViewModel SketchToolboxViewModel
        {
            get { return Children["SketchToolbox"] as SketchToolboxViewModel; }
        }

        public SheetViewModel SheetViewModel
        {
            get { return Children["Sheet"] as SheetViewModel; }
        }

        #endregion

        #endregion

        #region Methods 
        #region Init

        private void initViewModel()
        {
            //Devices                
            Children.Add(new DevicesViewModel() { Id = "DevicesToolbox" });
            Children.Add(new SketchToolboxViewModel() { Id = "SketchToolbox" });
            // The sheet must exist before the SystemProject assignment below, because
            // onSystemProjectChanged writes SheetViewModel.SystemProject.
            Children.Add(new SheetViewModel() { Id = "Sheet" });

            //SystemInterface
            SystemProject = new SystemProject() { Name = "System1" };
        }

        private void initEventHandlers()
        {
            //localSystemproject property changes
            subscribeToSystemProjectPropertyChanges();
        }

        private void initPreconditions()
        {
            _savePreconditions = new PreconditionCollection();
            _printPreconditions = new PreconditionCollection();
            // Only the template check has a condition: it needs at least one template. The save
            // and print collections are created empty, and nothing in this class adds to them, so
            // their checks pass.
            _templatePreconditions = new PreconditionCollection()
            {
                new Precondition(true).VerifiedIf(() => TemplatesViewModel.TemplateInfos.Any())
                .IfNotVerifiedDisplay("No template present.")
            };
        }

        #endregion

        #region SystemporjectPropertyChanged

        /// <summary>
        /// Null only on the very first assignment; otherwise the outgoing project is detached and
        /// disposed before it is replaced.
        /// </summary>
        private void onSystemProjectChanging()
        {
            if (SystemProject == null) return;

            unsubscribeFromSystemProjectPropertyChanges();
            SystemProject.Dispose();
        }

        /// <summary>
        /// Taking the snapshot here means a project that was just created or opened counts as
        /// unmodified.
        /// </summary>
        private void onSystemProjectChanged()
        {
            subscribeToSystemProjectPropertyChanges();

            OnPropertyChanged(nameof(SystemProjectName));
            OnPropertyChanged(nameof(SystemProjectFolderPath));

            SheetViewModel.SystemProject = SystemProject;
            updateLastSavedSystemProject();
        }

        private void unsubscribeFromSystemProjectPropertyChanges()
        {
            SystemProject.PropertyChanged -= systemProjectPropertyChanged;
        }

        private void subscribeToSystemProjectPropertyChanges()
        {
            // Removing before adding keeps a single handler even when this runs twice for the same
            // project.
            if(SystemProject != null)
            {
                SystemProject.PropertyChanged -= systemProjectPropertyChanged;
                SystemProject.PropertyChanged += systemProjectPropertyChanged;
            }            
        }

        /// <summary>
        /// Turns model changes into change notices for the derived name and folder properties.
        /// </summary>
        private void systemProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
                OnPropertyChanged(nameof(SystemProjectName));

            if (e.PropertyName == "FolderPath")
                OnPropertyChanged(nameof(SystemProjectFolderPath));
        }

        #endregion

        #region Validation

        /// <summary>
        /// Returns true when the caller may drop the current project. Yes returns the save result,
        /// so a cancelled save-as or a failed save blocks the caller. No discards the changes,
        /// Cancel stops, and any other dialog result lets the caller go on.
        /// </summary>
        private Boolean closingSystemProjectValid()
        {
            if (!checkSystemProjectModified()) return true;

            //Close with Flyout dialog
            using (var contentVM = new WorkNotSavedViewModel(string.Format(CustomLogicLocals.DoWantToSave, SystemProjectName)))
            {
                System.Windows.Forms.DialogResult result = DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, contentVM, SharedLocals.ProjectNotSaved);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    return SaveSystemProject();
                }
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    return true;
                }
                else if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        private void updateLastSavedSystemProject()
        {
            _lastSavedXml = ProjectSerializer.SystemProjectToXml(SystemProject);
        }

        /// <summary>
        /// This is a plain string comparison, so any difference in the serialized output counts as
        /// a modification.
        /// </summary>
        private Boolean checkSystemProjectModified()
        {
            var currentXml = ProjectSerializer.SystemProjectToXml(SystemProject);
            return currentXml == _lastSavedXml ? false : true;
        }

        private bool checkPreconditions()
        {
            // Only the first unverified precondition's message is shown.
            if (_savePreconditions.Any(x => x.Verified == false))
            {
                MessageService.ShowWarning(_savePreconditions.First(x => x.Verified == false).Message);
                return false;
            }

            return true;
        }

        private bool checkNewDeviceValid()
        {
            // At 10 projects, each further drag or pop of a device is refused with a notification.
            if (SystemProject.Projects.Count >= 10)
            {
                NotificationService.ShowNotification("Reached maximum number of devices", NotificationType.Error);
                return false;
            }

            return true;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Returns true only when the user confirms and the save succeeds. The name is the file
        /// name without its extension, and FolderPath is a folder of that name beside the file:
        /// C:\Work\Plant.cl gives Name "Plant" and FolderPath C:\Work\Plant. If the save then
        /// fails, the new name and path remain on the project.
        /// </summary>
        private bool saveAs()
        {
            try
            {
                using (var saveFileDialog = new DevExpress.XtraEditors.XtraSaveFileDialog()
                {
                    Filter = "cl Files (*.cl)|*.cl|Encrypted Files (*.enc)|*.enc|All Files (*.*)|*.*",
                    FileName = _systemProject.Name ?? ""
                })
                {
                    if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        SystemProject.Name = Path.GetFileNameWithoutExtension(saveFileDialog.FileName);
                        SystemProject.FolderPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(saveFileDialog.FileName),
                            System.IO.Path.GetFileNameWithoutExtension(saveFileDialog.FileName));
                        return save();
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
                return false;
            }
        }

        private bool save()
        {
            try
            {
                // The sheet layout is captured and rule graphic details are requested before the
                // file is written; an exception is shown to the user and returns false.
                SystemProject.GraphicDetails = SheetViewModel.RiseGetSerializedUI();
                SetRuleGraphicDetails?.Invoke(this, EventArgs.Empty);

                CustomLogicFile.Save(SystemProject);

                return true;
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
                return false;
            }
        }

        public void OpenBillOfMaterials()
        {
            // The handler is attached before the dialog is shown, and it turns a chosen used
            // signal into navigation to that signal's project and rule.
            using (var contentVM = new BillOfMaterialsViewModel(SystemProject) { Id = "BOM" })
            {
                contentVM.NavigateToUsedSignal += (s, e) =>
                {
                    var usedSignal = e;
                    var navigateToProjectData = new NavigateToProjectData()
                    {
                        DestinationProject = usedSignal.Project,
                        DestinationRule = usedSignal.Rule
                    };

                    NavigateToProject?.Invoke(this, new NavigateToInfo()
                    {
                        Target = "Project",
                        Data = navigateToProjectData
                    });
                };

                DialogService.ShowFlyoutDialog(DialogType.CustomLogicLargeFlyout, contentVM);
            }
        }

        /// <summary>
        /// If the dialog ends with anything other than OK, the current project stays.
        /// </summary>
        public void NewSystemProject()
        {
            try
            {
                if (!closingSystemProjectValid()) return;

                using (var contentVM = new NewProjectViewModel("Name of your new project"))
                {
                    var result = DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, contentVM, SharedLocals.NewProject);

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        var name = contentVM.Text;
                        SystemProject = new SystemProject() { Name = name };
                    }
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        public void OpenSystemProject()
        {
            try
            {
                if (!closingSystemProjectValid()) return;

                using (var openFileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog()
                {
                    Filter = "cl Files (*.cl)|*.cl;",
                    RestoreDirectory = true
                })
                {
                    // The role check requires the active role among the project's permitted role
                    // flags. On refusal, the loaded project is disposed and the current one is
                    // kept, even though the user may already have answered the unsaved-changes
                    // prompt.
                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        SystemProject newSystemProject = CustomLogicFile.Open(openFileDialog.FileName);

                        // Check if role restriction is active for the project
                        // If the active role does not allow open the project, inform the user
                        if (newSystemProject.HasRolesRestriction && !newSystemProject.PermittedRoles.HasFlag(RoleManager.Role))
                        {
                            MessageService.ShowWarning("Your role does not allow you to open this project.");
                            newSystemProject.Dispose();
                            return;
                        }

                        SystemProject = newSystemProject;

                        NotificationService.ShowNotification(SystemProject.Name + " open", NotificationType.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        public void OpenTemplate()
        {
            try
            {
                // The template precondition is checked before the unsaved-changes prompt, so with
                // no templates the user is never asked.
                if (_templatePreconditions.Any(x => x.Verified == false))
                {
                    MessageService.ShowWarning(_templatePreconditions.First(x => x.Verified == false).Message);
                    return;
                }

                if (!closingSystemProjectValid()) return;

                using (var templatesViewModel = new TemplatesViewModel())
                {
                    DialogService.ShowFlyoutDialog(DialogType.CustomLogicLargeFlyout, templatesViewModel);

                    string path = templatesViewModel.SelectedTemplatePath;

                    // Null when the dialog closed without a template being chosen.
                    if (path == null)
                        return;

                    SystemProject newSystemProject = CustomLogicFile.Open(path);

                    // Check if role restriction is active for the project
                    // If the active role does not allow open the project, inform the user
                    if (newSystemProject.HasRolesRestriction && !newSystemProject.PermittedRoles.HasFlag(RoleManager.Role))
                    {
                        MessageService.ShowWarning("Your role does not allow you to open this project.");
                        newSystemProject.Dispose();
                        return;
                    }

                    // The template becomes an unsaved project named after its folder
                    // ("...\Templates\Pump" gives "Pump"); clearing FolderPath makes the next save
                    // go through save-as.
                    newSystemProject.Name = Path.GetFileNameWithoutExtension(newSystemProject.FolderPath);
                    newSystemProject.FolderPath = null;
                    SystemProject = newSystemProject;

                    NotificationService.ShowNotification(SystemProject.Name + " open", NotificationType.Success);
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        #endregion
        #endregion

        #region modell public

        #region Save and Load

        public Boolean SaveSystemProject(bool saveAs = false)
        {
            if (!checkPreconditions()) return false;

            // Save-as runs when the project has no folder yet or when it is forced. The snapshot
            // is refreshed only on success, so after a failure the project still counts as
            // modified.
            bool success = (string.IsNullOrEmpty(SystemProject.FolderPath) || saveAs) ? this.saveAs() : save();
            if (success)
            {
                updateLastSavedSystemProject();
                NotificationService.ShowNotification(SystemProject.Name + " saved", NotificationType.Success);
            }
            return success;
        }

        #endregion

        #region API

        public void RiseNavigateToProject(Project project)
        {
            //Project is no Project inside this system
            if (!SystemProject.Projects.Contains(project)) return;

            var navigateToProjectData = new NavigateToProjectData()
            {
                DestinationProject = project
            };

            NavigateToProject?.Invoke(this, new NavigateToInfo()
            {
                Target = "Project",
                Data = navigateToProjectData
            });
        }

        public void PrintSystemProject(Image diagramImage)
        {
            try
            {
                if (_printPreconditions.Any(x => x.Verified == false))
                {
                    MessageService.ShowWarning(_printPreconditions.First(x => x.Verified == false).Message);
                    return;
                }

                // Raised before the report view model is built from the project.
                SetRuleGraphicDetails?.Invoke(this, EventArgs.Empty);

                //Load
                using (var contentVM = new ReportViewModel(SystemProject, diagramImage))
                {
                    DialogService.ShowFlyoutDialog(DialogType.CustomLogicLargeFlyout, contentVM);
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        public void SendDragDevice(DeviceInfo deviceInfo)
        {
            // The device limit applies to both drag and pop; the component methods below have no
            // limit.
            if (checkNewDeviceValid())
                SheetViewModel.RiseDragDevice(deviceInfo);
        }

        public void SendPopDevice(DeviceInfo deviceInfo)
        {
            if (checkNewDeviceValid())
                SheetViewModel.RisePopDevice(deviceInfo);
        }

        public void SendDragComponent(string componentId)
        {
            SheetViewModel.RiseDragComponent(componentId);
        }

        public void SendPopComponent(string componentId)
        {
            SheetViewModel.RisePopComponent(componentId);
        }

        public void SendSetRuleGraphicDetails()
        {
            SetRuleGraphicDetails?.Invoke(this, EventArgs.Empty);
        }

        #endregion
        #endregion

        #region Events

        public event EventHandler<NavigateToInfo> NavigateToProject;
        public event EventHandler SetRuleGraphicDetails;

        #endregion
    }
}
