/*
 * Shows the download of a new program version. A label is bound to DownloadText, a progress bar to
 * the Progress of the nested ProgressViewModel, and a Cancel hyperlink calls CancelDownload. Both
 * bindings are one-way, from model to control, and are made only when a non-null ViewModel is
 * assigned. The cancel link is wired in the constructor and does nothing while no model is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.RightBar
{
    /// <summary>
    /// The download of the program's new version: what is downloaded, how far it is, and a link
    /// that cancels it.
    /// </summary>
    public class DownloadEkipConnectProgressView : ThemedControl
    {
        private DownloadEkipConnectProgressViewModel _viewModel;
        private LabelControl lblDownload;
        private ProgressBarControl progressBar;
        private HyperlinkLabelControl lblCancel;

        public DownloadEkipConnectProgressView()
        {
            InitializeComponent();
            lblCancel.HyperlinkClick += (s, e) => _viewModel?.CancelDownload();
        }

        public DownloadEkipConnectProgressViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null)
                {
                    return;
                }
                DataBinder.SetBinding(lblDownload, nameof(LabelControl.Text), _viewModel, nameof(DownloadEkipConnectProgressViewModel.DownloadText), BindingType.OneWay);
                // The bar follows the nested ProgressViewModel, not the download model itself.
                DataBinder.SetBinding(progressBar, nameof(ProgressBarControl.EditValue), _viewModel.ProgressViewModel, nameof(ProgressViewModel.Progress), BindingType.OneWay);
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            lblCancel.Appearance.LinkColor = theme.Color;
            // Setting the same start and end colour gives a solid bar in the theme colour.
            progressBar.Properties.StartColor = progressBar.Properties.EndColor = theme.Color;
        }

        private void InitializeComponent()
        {
            lblDownload = new LabelControl();
            progressBar = new ProgressBarControl();
            lblCancel = new HyperlinkLabelControl();
            SuspendLayout();
            lblDownload.Location = new Point(10, 10);
            lblDownload.Name = "lblDownload";
            progressBar.Bounds = new Rectangle(10, 36, 360, 14);
            progressBar.Name = "progressBar";
            lblCancel.Location = new Point(10, 60);
            lblCancel.Name = "lblCancel";
            lblCancel.Text = "<href>" + Resources.Localization.SharedLocals.Cancel + "</href>";
            Controls.AddRange(new Control[] { lblDownload, progressBar, lblCancel });
            Name = "DownloadEkipConnectProgressView";
            Size = new Size(380, 90);
            ResumeLayout(false);
        }
    }
}
