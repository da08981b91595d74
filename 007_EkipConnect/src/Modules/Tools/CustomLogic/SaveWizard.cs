/*
 * Wizard for saving a custom logic project, with four pages: destination choice, project naming,
 * progress and completion. Assigning ViewModel binds the pages to the view model and routes their
 * clicks to it. The view model then moves the wizard through NextPage and CurrentPageTagChanged,
 * and pages are found by their Tag strings. Choosing the computer closes the hosting form with
 * DialogResult.OK. The cloud path calls Next, and the name given on the save page becomes
 * ProjectName before the following Next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Properties;
using EkipConnect.Services;
using DevExpress.XtraLayout;
using CompletionInfoViewModel = EkipConnect.Modules.Tools.ImportExport.CompletionInfo;

namespace EkipConnect.Modules.Tools.CustomLogic {
    public class SaveWizard : CustomLogicWizard {
        private SaveViewModel _viewModel;
        private readonly SourceDestinationPage _saveUploadSelectionPage = new SourceDestinationPage(false);
        private readonly ProjectSavePage _projectSavePage = new ProjectSavePage();
        private readonly OperationProgressPage _operationProgressPage = new OperationProgressPage();
        private readonly OperationCompletePage _uploadCompletePage = new OperationCompletePage();

        public SaveWizard() {
            initPages();
            initSelectedPage();
            initHandlers();
        }

        public SaveViewModel ViewModel {
            get { return _viewModel; }
            set {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// The order added here sets the NextPage sequence. The Tag strings must match the tags
        /// carried by CurrentPageTagChanged.
        /// </summary>
        protected void initPages() {
            wizardControl1.Pages.AddRange(new WizardPage[] {
                _saveUploadSelectionPage,
                _projectSavePage,
                _operationProgressPage,
                _uploadCompletePage
            });

            _saveUploadSelectionPage.Tag = "DestinationSelection";
            _projectSavePage.Tag = "SystemProjectName";
            _operationProgressPage.Tag = "SystemProjectUpload";
            _uploadCompletePage.Tag = "SystemProjectUploadComplete";
        }

        private void initSelectedPage() {
            wizardControl1.PageIndex = 0;
        }

        private void initHandlers() {
            // The completion page's OK button closes the hosting form without a DialogResult.
            _uploadCompletePage.OkClick += (s, e) => this.ParentForm?.Close();
        }

        /// <summary>
        /// A null view model is ignored. Any other value runs bindView, which adds handlers each
        /// time.
        /// </summary>
        private void onSetViewModel() {
            if (_viewModel == null) {
                return;
            }
            bindView();
        }

        private void bindView() {
            // The save page gets the view model's project list, and it is reassigned below
            // whenever that collection changes.
            this._projectSavePage.DataSource = this._viewModel.ProjectList;
            DataBinder.SetBinding(this._operationProgressPage, nameof(this._operationProgressPage.FileName), this._viewModel, nameof(this._viewModel.ProjectName));
            DataBinder.SetBinding(this._operationProgressPage, nameof(this._operationProgressPage.Progress), this._viewModel, nameof(this._viewModel.Progress));
            // The completion page's FileName follows Name on the SystemProject object read at bind
            // time, while the progress page follows ProjectName.
            DataBinder.SetBinding(this._uploadCompletePage, nameof(this._uploadCompletePage.FileName), this._viewModel.SystemProject, nameof(this._viewModel.SystemProject.Name));
            DataBinder.SetBinding(
                this._uploadCompletePage,
                nameof(this._uploadCompletePage.CompletionKind),
                this._viewModel.CompletionInfo,
                nameof(CompletionInfoViewModel.CompletionKind)
            );
            // Success maps to the upload success text, and any other CompletionKind maps to the
            // error text.
            DataBinder.SetBinding(
                this._uploadCompletePage,
                nameof(this._uploadCompletePage.Message),
                this._viewModel.CompletionInfo,
                nameof(CompletionInfoViewModel.CompletionKind),
                BindingType.OneWay,
                x => ((CompletionKind)x == CompletionKind.Success) ? "Custom logic project has been uploaded successfully!" : "Error during custom logic project upload!"
            );

            this._saveUploadSelectionPage.ComputerClick += (s, e) => SaveFile();
            this._saveUploadSelectionPage.CloudClick += async (s, e) => await this._viewModel.Next();
            // The entered name arrives as the event argument and is stored before Next runs, so
            // the progress page shows it.
            this._projectSavePage.SaveClick += async (s, e) => {
                this._viewModel.ProjectName = e;
                await this._viewModel.Next();
            };

            this._viewModel.NextPage += (s, e) => this.wizardControl1.NextPage();
            this._viewModel.ProjectCollectionChanged += (s, e) => {
                this._projectSavePage.DataSource = this._viewModel.ProjectList;
            };
            this._viewModel.CurrentPageTagChanged += (s, e) => setPage(e);
        }

        /// <summary>
        /// Sets DialogResult.OK on the hosting form before closing it, which lets the caller tell
        /// this path from the other closes.
        /// </summary>
        private void SaveFile() {          
            this.ParentForm.DialogResult = DialogResult.OK;
            this.ParentForm?.Close();
        }

        /// <summary>
        /// Closes the hosting form without setting a DialogResult.
        /// </summary>
        private void wizardControl1_CloseClick(object sender, EventArgs e) {
            this.ParentForm?.Close();
        }

        /// <summary>
        /// Shows the first page whose Tag equals pageTag. An unmatched tag makes First throw
        /// InvalidOperationException.
        /// </summary>
        private void setPage(string pageTag) {
            this.wizardControl1.PageIndex = this.wizardControl1.Pages.IndexOf(this.wizardControl1.Pages.First(x => (string)x.Tag == pageTag));
        }

        /// <summary>
        /// The pages are created by field initializers, so they are disposed here with components.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
                _saveUploadSelectionPage.Dispose();
                _projectSavePage.Dispose();
                _operationProgressPage.Dispose();
                _uploadCompletePage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
