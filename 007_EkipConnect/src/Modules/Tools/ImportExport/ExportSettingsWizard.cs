/*
 * Hosts a three-step wizard for exporting settings: pick a destination, watch the progress, then
 * see the result. The pages are built with the control, added to the wizard in order, and the
 * first one is selected. Apart from the completion page's OK handler, nothing is wired until a
 * view model is assigned. Assigning it binds page properties one-way to the model and routes page
 * button clicks to model methods, while the model's NextPage and PreviousPage events move the
 * wizard between pages. Closing from the wizard or the completion page closes the parent form, if
 * there is one.
 */
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.ImportExport
{
    public class ExportSettingsWizard : UserControl
    {
        private IContainer components;
        private WizardControl wizardControl1;
        /// <summary>
        /// The pages are created by field initializers, so they exist before the constructor body
        /// runs InitializeComponent and initPages.
        /// </summary>
        private DestinationSelectionPage destinationSelectionPage = new DestinationSelectionPage();
        private ProgressPage progressPage = new ProgressPage() { Description = ImportExportLocals.ExportingParams };
        private CompletionPage completionPage = new CompletionPage();
        private ExportSettingsViewModel _viewModel;

        public ExportSettingsWizard() {
            InitializeComponent();

            // This must follow InitializeComponent, which creates wizardControl1; the pages are
            // added in order, so destination is index 0, progress is 1 and completion is 2.
            initPages();
            initSelectedPage();
            initHandlers();
        }

        #region Public members
        public ExportSettingsViewModel ViewModel {
            get { return _viewModel; }
            // Each non-null assignment runs bindView again and adds another set of event handlers;
            // null skips binding entirely.
            set {
                _viewModel = value;
                onSetViewModel();
            }
        }
        #endregion

        #region Protected members
        protected void initPages() {
            wizardControl1.Pages.AddRange(new WizardPage[] { destinationSelectionPage, progressPage, completionPage});
        }

        private void initSelectedPage() {
            // InitializeComponent leaves PageIndex at -1, so this selects the destination page as
            // the first one shown.
            wizardControl1.PageIndex = 0;
        }

        private void initHandlers() {
            completionPage.OkClick += (s, e) => {
                ParentForm?.Close();
            };
        }
        #endregion

        #region Private members
        private void onSetViewModel() {
            if (_viewModel == null) return;
            bindView();
        }

        private void bindView() {
            //progressPage
            DataBinder.SetBinding(progressPage, nameof(progressPage.FileName), _viewModel, nameof(_viewModel.FileName), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(progressPage, nameof(progressPage.Progress), _viewModel, nameof(_viewModel.Progress), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(progressPage, nameof(progressPage.Status), _viewModel, nameof(_viewModel.Status), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            //completionPage
            DataBinder.SetBinding(completionPage, nameof(completionPage.FileName), _viewModel, nameof(_viewModel.FileName), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The CompletionInfo object is read once here, so these bindings follow that instance
            // and not any later replacement.
            DataBinder.SetBinding(completionPage, nameof(completionPage.CompletionKind), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(completionPage, nameof(completionPage.Message), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.Message), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The converter maps the completion kind to a description, so Error gives
            // ExportProcessError, Success gives ExportProcessSuccess, and any other kind falls
            // through to ExportProcessWarning.
            DataBinder.SetBinding(completionPage, nameof(completionPage.Description), _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind), BindingType.OneWay, 
                                  x => { switch ((CompletionKind)x) {
                                      case CompletionKind.Error: return ImportExportLocals.ExportProcessError;
                                      case CompletionKind.Success: return ImportExportLocals.ExportProcessSuccess;
                                  }
                                  return ImportExportLocals.ExportProcessWarning;
                                  }, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(completionPage, nameof(completionPage.ShowReportVisible), _viewModel, nameof(_viewModel.ShowReportVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(completionPage, nameof(completionPage.ShowLogVisible), _viewModel, nameof(_viewModel.ShowLogVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            //ViewModel events
            _viewModel.NextPage += (s, e) => {
                wizardControl1.NextPage();
            };
            _viewModel.PreviousPage += (s, e) => {
                wizardControl1.PreviousPage();
            };

            //destinationSelectionPage
            destinationSelectionPage.ComputerClick += async (s, e) => { await _viewModel.SaveFile().ConfigureAwait(true); };
            destinationSelectionPage.CloudClick += (s, e) => { _viewModel.UploadFile(); };

            //progressPage
            progressPage.StopClick += (s, e) => { _viewModel.CancelExport(); };

            //completionPage
            completionPage.ShowLogClick += (s, e) => {
                // The log path comes from SettingsManager, not from the view model.
                _viewModel.ShowLog(SettingsManager.LogFileName);
            };
        }
        #endregion

        private void wizardControl1_CloseClick(object sender, EventArgs e) {
            ParentForm?.Close();
        }

        /// <summary>
        /// The pages are owned by this control and are disposed explicitly alongside the container
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
                destinationSelectionPage.Dispose();
                progressPage.Dispose();
                completionPage.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Page selection is deliberately left at -1 here; initSelectedPage sets it after the pages
        /// have been added.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportSettingsWizard));
            wizardControl1 = new WizardControl();
            SuspendLayout();
            //wizardControl1
            resources.ApplyResources(wizardControl1, "wizardControl1");
            wizardControl1.Name = "wizardControl1";
            wizardControl1.PageIndex = -1;
            wizardControl1.Title = SharedLocals.ExportSettings;
            wizardControl1.CloseClick += wizardControl1_CloseClick;
            //ExportSettingsWizard
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(wizardControl1);
            Name = "ExportSettingsWizard";
            ResumeLayout(false);
        }
    }
}
