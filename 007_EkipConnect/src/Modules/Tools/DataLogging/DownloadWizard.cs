/*
 * Implements a two-page wizard control for downloading logged data, with an options page followed
 * by a progress page, driven by a view model assigned through ViewModel. Assigning a non-null view
 * model copies the sample count and sampling frequency onto the options page and binds the file
 * name, range and progress. It also hooks the Start and Stop buttons. Start either advances to the
 * progress page and runs the download or asks the view model to explain why downloading is
 * refused.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataLogging
{
    public class DownloadWizard : ThemedControl
    {
        #region Fields

        private DownloadWizardViewModel _viewModel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The pages are created at field initialisation so initWizard can add them from the
        /// constructor; Dispose releases them explicitly.
        /// </summary>
        private DownloadOptionsPage _optionsPage = new DownloadOptionsPage();

        private DownloadProgressPage _progressPage = new DownloadProgressPage();

        private WizardControl wizardControl1;

        #endregion

        public DownloadWizard()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates wizardControl1 and leaves
            // PageIndex at -1.
            initWizard();
            initHandlers();
        }

        public DownloadWizardViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void initWizard()
        {
            wizardControl1.Pages.AddRange(new WizardPage[] { _optionsPage, _progressPage });
            wizardControl1.PageIndex = 0;
        }

        private void initHandlers()
        {
            wizardControl1.CloseClick += (s, e) => close();
            _optionsPage.CancelClick += (s, e) => close();
        }

        private void onSetViewModel()
        {
            // A null assignment only stores null; earlier bindings and handlers stay attached.
            if (_viewModel == null)
            {
                return;
            }

            initView();
            bindView();
        }

        private void initView()
        {
            // This is a one-time copy, not a binding, so later view model changes do not reach the
            // page.
            _optionsPage.NumberOfSamplesAcquired = _viewModel.NumberOfSamplesAcquired;
            _optionsPage.SamplingFrequency = _viewModel.SamplingFrequency;
        }

        private void bindView()
        {
            DataBinder.SetBinding(_optionsPage, nameof(DownloadOptionsPage.FileName), _viewModel,
                nameof(DownloadWizardViewModel.FileName), BindingType.TwoWay);
            DataBinder.SetBinding(_optionsPage, nameof(DownloadOptionsPage.SampleIndexRange), _viewModel,
                nameof(DownloadWizardViewModel.SampleIndexRange), BindingType.TwoWay);
            DataBinder.SetBinding(_progressPage, nameof(DownloadProgressPage.FileName), _viewModel,
                nameof(DownloadWizardViewModel.FileName), BindingType.OneWay);
            DataBinder.SetBinding(_progressPage, nameof(DownloadProgressPage.Progress), _viewModel,
                nameof(DownloadWizardViewModel.Progress), BindingType.OneWay);

            _optionsPage.StartClick += async (s, e) =>
            {
                if (_viewModel.CanDownload)
                {
                    // The page switches before the await so progress shows while downloading, and
                    // ConfigureAwait(true) resumes on the UI thread for close().
                    wizardControl1.NextPage();
                    await _viewModel.Download().ConfigureAwait(true);
                    close();
                }
                else
                {
                    _viewModel.DisplayDownloadForbiddenReason();
                }
            };

            _progressPage.StopClick += (s, e) => 
            {
                // The form closes right after requesting the stop, without awaiting the running
                // Download task.
                _viewModel.StopDownload();
                close();
            };
        }

        /// <summary>
        /// This does nothing when the control is not hosted in a form.
        /// </summary>
        private void close()
            => ParentForm?.Close();

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                _optionsPage.Dispose();
                _progressPage.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void ApplyTheme(Theme theme)
        {
            
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadWizard));
            wizardControl1 = new WizardControl();
            SuspendLayout();
            // 
            // wizardControl1
            // 
            wizardControl1.CloseEnabled = true;
            resources.ApplyResources(wizardControl1, "wizardControl1");
            wizardControl1.Name = "wizardControl1";
            wizardControl1.PageIndex = -1;
            wizardControl1.Title = "Download data logger";
            // 
            // DownloadWizard
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(wizardControl1);
            Name = "DownloadWizard";
            ResumeLayout(false);
        }

        #endregion
    }
}
