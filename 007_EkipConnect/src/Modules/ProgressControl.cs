/*
 * Binds the caption, bar position, description and cancel visibility one-way to the view model. A
 * cancel click cancels the view model's token source. The bar runs from 0 to 100, so Progress is
 * read as a percent.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A progress dialog's content: the caption, a bar at the view model's Progress (percent), the
    /// description, and a cancel button, shown when AllowCancel, that cancels CancellationTokenSource.
    /// </summary>
    public class ProgressControl : ThemedControl
    {
        private ProgressViewModel _viewModel;
        private LabelControl labelCaption;
        private ProgressBarControl progressBar;
        private LabelControl labelDescription;
        private SimpleButton buttonCancel;

        public ProgressControl()
        {
            InitializeComponent();
        }

        public ProgressViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Setting null changes nothing on screen: the controls keep whatever they last
                // showed.
                _viewModel = value;
                if (_viewModel == null) return;
                labelCaption.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(ProgressViewModel.Caption), BindingType.OneWay);
                // Progress maps straight to Position, whose range InitializeComponent sets to
                // 0–100.
                progressBar.SetBinding(nameof(ProgressBarControl.Position), _viewModel, nameof(ProgressViewModel.Progress), BindingType.OneWay);
                labelDescription.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(ProgressViewModel.Description), BindingType.OneWay);
                buttonCancel.SetBinding(nameof(SimpleButton.Visible), _viewModel, nameof(ProgressViewModel.AllowCancel), BindingType.OneWay);
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            labelCaption.ForeColor = theme.SkinForeColor;
            labelDescription.ForeColor = theme.SkinForeColor;
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // No view model or no token source makes the click do nothing.
            _viewModel?.CancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Cancel starts hidden until AllowCancel shows it. The anchors keep the bar stretched and
        /// the button at the right when the dialog is resized.
        /// </summary>
        private void InitializeComponent()
        {
            labelCaption = new LabelControl();
            progressBar = new ProgressBarControl();
            labelDescription = new LabelControl();
            buttonCancel = new SimpleButton();
            SuspendLayout();
            labelCaption.Location = new Point(12, 12);
            labelCaption.Name = "labelCaption";
            progressBar.Location = new Point(12, 36);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(376, 18);
            progressBar.Properties.Minimum = 0;
            progressBar.Properties.Maximum = 100;
            progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            labelDescription.Location = new Point(12, 62);
            labelDescription.Name = "labelDescription";
            buttonCancel.Location = new Point(288, 86);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(100, 26);
            buttonCancel.Text = SharedLocals.Cancel;
            buttonCancel.Visible = false;
            buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonCancel.Click += buttonCancel_Click;
            Controls.Add(buttonCancel);
            Controls.Add(labelDescription);
            Controls.Add(progressBar);
            Controls.Add(labelCaption);
            Name = "ProgressControl";
            Size = new Size(400, 124);
            ResumeLayout(false);
        }
    }
}
