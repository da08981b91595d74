/*
 * Wizard for opening a custom logic project, with four pages: source choice, project list,
 * progress and completion. Assigning ViewModel binds the pages' fields to the view model and
 * routes page clicks to it. From then on the view model drives navigation, through NextPage to
 * step forward and CurrentPageTagChanged to jump to a page by Tag. Choosing the computer source
 * closes the hosting form with DialogResult.OK, while the cloud path goes through the view model's
 * Next.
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
    public class OpenWizard : CustomLogicWizard {
        private OpenViewModel _viewModel;
        private readonly SourceDestinationPage _openDownloadSelectionPage = new SourceDestinationPage(true);
        private readonly ProjectSelectionPage _projectSelectionPage = new ProjectSelectionPage();
        private readonly OperationProgressPage _operationProgressPage = new OperationProgressPage();
        private readonly OperationCompletePage _downloadCompletePage = new OperationCompletePage();

        public OpenWizard() {
            initPages();
            initSelectedPage();
            initHandlers();
        }

        public OpenViewModel ViewModel {
            get { return _viewModel; }
            set {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// The order added here is the order NextPage steps through. The Tag strings are the keys
        /// setPage searches for, so they must match the tags the view model raises.
        /// </summary>
        protected void initPages() {
            wizardControl1.Pages.AddRange(new WizardPage[] {
                _openDownloadSelectionPage,
                _projectSelectionPage,
                _operationProgressPage,
                _downloadCompletePage
            });

            _openDownloadSelectionPage.Tag = "SourceSelection";
            _projectSelectionPage.Tag = "ProjectSelection";
            _operationProgressPage.Tag = "SystemProjectDownload";
            _downloadCompletePage.Tag = "SystemProjectDownloadComplete";

            wizardControl1.PageIndex = 0;
        }

        private void initSelectedPage() {
            wizardControl1.PageIndex = 0;
        }

        private void initHandlers() {
            // The completion page's OK button closes the hosting form without setting a
            // DialogResult.
            _downloadCompletePage.OkClick += (s, e) => this.ParentForm?.Close();
        }

        /// <summary>
        /// A null view model is ignored. Any other value runs bindView, which adds bindings and
        /// event handlers each time it runs.
        /// </summary>
        private void onSetViewModel() {
            if (_viewModel == null) {
                return;
            }
            bindView();
        }

        private void bindView() {
            wizardControl1.Title = ViewModel.Title;
            // The wizard's close button follows CloseWizardEnabled on the view model.
            DataBinder.SetBinding(this.wizardControl1, nameof(this.wizardControl1.CloseEnabled), this._viewModel, nameof(this._viewModel.CloseWizardEnabled));
            this._projectSelectionPage.DataSource = this._viewModel.ProjectList;
            DataBinder.SetBinding(this._operationProgressPage, nameof(this._operationProgressPage.FileName), this._viewModel, nameof(this._viewModel.SelectedProjectName));
            DataBinder.SetBinding(this._operationProgressPage, nameof(this._operationProgressPage.Progress), this._viewModel, nameof(this._viewModel.Progress));
            DataBinder.SetBinding(this._downloadCompletePage, nameof(this._downloadCompletePage.FileName), this._viewModel, nameof(this._viewModel.SelectedProjectName));
            // Both completion bindings use the CompletionInfo object read at bind time, so they
            // follow that object's CompletionKind.
            DataBinder.SetBinding(
                this._downloadCompletePage,
                nameof(this._downloadCompletePage.CompletionKind),
                this._viewModel.CompletionInfo,
                nameof(CompletionInfoViewModel.CompletionKind)
            );
            // The message is derived one way from CompletionKind. Success gives the success text,
            // and any other kind gives the error text.
            DataBinder.SetBinding(
                this._downloadCompletePage,
                nameof(this._downloadCompletePage.Message),
                this._viewModel.CompletionInfo,
                nameof(CompletionInfoViewModel.CompletionKind),
                BindingType.OneWay,
                x => ((CompletionKind)x == CompletionKind.Success) ? "Custom logic project has been downloaded successfully!" : "Error during custom logic project download!"
            );

            this._openDownloadSelectionPage.ComputerClick += (s, e) => OpenFile();
            // The cloud path does not move the wizard itself; pages change only through the view
            // model events handled below.
            this._openDownloadSelectionPage.CloudClick += async (s, e) => await this._viewModel.Next();
            // The selected name is stored before Next runs, so the progress and completion pages
            // bound to SelectedProjectName show it.
            this._projectSelectionPage.ProjectClick += async (s, e) => {
                this._viewModel.SelectedProjectName = e;
                await this._viewModel.Next();
            };

            this._viewModel.NextPage += (s, e) => this.wizardControl1.NextPage();
            this._viewModel.ProjectCollectionChanged += (s, e) => {
                // Reassigns DataSource so the grid shows the view model's current list.
                this._projectSelectionPage.DataSource = this._viewModel.ProjectList;
            };
            this._viewModel.CurrentPageTagChanged += (s, e) => setPage(e);
        }

        /// <summary>
        /// Unlike the completion OK, this path sets DialogResult.OK on the hosting form before
        /// closing it.
        /// </summary>
        private void OpenFile() {
            this.ParentForm.DialogResult = DialogResult.OK;
            this.ParentForm?.Close();
        }

        /// <summary>
        /// Shows the first page whose Tag equals pageTag. If no page has that tag, First throws
        /// InvalidOperationException.
        /// </summary>
        private void setPage(string pageTag) {
            this.wizardControl1.PageIndex = this.wizardControl1.Pages.IndexOf(this.wizardControl1.Pages.First(x => (string)x.Tag == pageTag));
        }

        /// <summary>
        /// The four pages are created by field initializers, so they are disposed here along with
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
                _openDownloadSelectionPage.Dispose();
                _projectSelectionPage.Dispose();
                _operationProgressPage.Dispose();
                _downloadCompletePage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
