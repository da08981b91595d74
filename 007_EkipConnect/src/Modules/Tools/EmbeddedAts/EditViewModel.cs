using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Models.EmbeddedAts;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    /// <summary>
    /// Edit page: the template's settings, a breaker for each role, and saving the project to an
    /// .ats file.
    /// </summary>
    public class EditViewModel : ChildViewModel
    {
        private TemplateBase _template;
        private string _fileName;
        private readonly ProgressViewModel _progressViewModel = new ProgressViewModel();

        public event EventHandler TemplateChanged;

        /// <summary>
        /// Setting a template builds its settings view model and one association and one view
        /// model for each of its roles.
        /// </summary>
        public TemplateBase Template
        {
            get => _template;
            set
            {
                if (_template != value)
                {
                    _template = value;
                    TemplateViewModel = _template == null ? null : TemplateViewModelFactory.CreateTemplateViewModel(_template);
                    RoleAssociations = _template == null
                        ? new List<RoleAssociationViewModel>()
                        : _template.Roles.Select(x => new RoleAssociationViewModel(x)).ToList();
                    RoleViewModels = _template == null
                        ? new List<RoleViewModelBase>()
                        : _template.Roles.Select(RoleViewModelFactory.CreateRoleViewModel).ToList();
                    OnPropertyChanged(nameof(Template));
                    TemplateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public TemplateViewModelBase TemplateViewModel { get; private set; }

        public List<RoleAssociationViewModel> RoleAssociations { get; private set; } = new List<RoleAssociationViewModel>();

        public List<RoleViewModelBase> RoleViewModels { get; private set; } = new List<RoleViewModelBase>();

        /// <summary>
        /// Null until the project is saved to or opened from a file.
        /// </summary>
        public string FileName
        {
            get => _fileName;
            set => SetProperty(ref _fileName, value);
        }

        public FeatureSubscription Subscription { get; set; }

        /// <summary>
        /// Saves to the current file, or asks for one when the project has none.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(FileName))
                SaveAs();
            else
                Save(FileName);
        }

        public void SaveAs()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "ATS Files (*.ats)|*.ats|All Files (*.*)|*.*";
                saveFileDialog.FileName = FileName ?? Template?.TemplateId;
                // A cancelled dialog leaves the file name as it was.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    Save(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// A failed write is shown as an error notification and leaves FileName unchanged.
        /// </summary>
        public bool Save(string fileName)
        {
            try
            {
                EmbeddedAtsSerializer.Serialize(Template, fileName);
                FileName = fileName;
                return true;
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes each role's settings to its breaker in the progress dialog.
        /// </summary>
        public void Write()
        {
            _progressViewModel.Reset();
            DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel,
                $"{SharedLocals.Transfer} {Template?.Name}...", shownTask: writeRoles, closeAfterShownTask: true);
        }

        /// <summary>
        /// A refused role (no breaker, no settings file, a page not written) does not stop the
        /// others; the refusals are shown together, each with its role's name.
        /// </summary>
        private async Task writeRoles()
        {
            var progress = new Progress<ProgressInfo>(x =>
            {
                _progressViewModel.Progress = x.Progress;
                _progressViewModel.Caption = x.Caption;
                _progressViewModel.Description = x.Description;
            });
            var refusals = new List<string>();
            foreach (RoleBase role in Template?.Roles ?? Enumerable.Empty<RoleBase>())
            {
                try
                {
                    await Task.Run(() => role.Write(progress)).ConfigureAwait(true);
                }
                catch (InvalidOperationException ex)
                {
                    refusals.Add($"{role.Name}: {ex.Message}");
                }
            }
            if (refusals.Any())
                MessageService.ShowError(string.Join(Environment.NewLine, refusals));
        }

        public void Back()
        {
            NavigateTo("Selection");
        }
    }
}
