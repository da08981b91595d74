using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A wait dialog's content for work of unknown length: a running marquee between the view
    /// model's caption and description.
    /// </summary>
    public class CircularProgressControl : ThemedControl
    {
        private ProgressViewModel _viewModel;
        private LabelControl labelCaption;
        private MarqueeProgressBarControl progressMarquee;
        private LabelControl labelDescription;

        public CircularProgressControl()
        {
            InitializeComponent();
        }

        public ProgressViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                labelCaption.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(ProgressViewModel.Caption), BindingType.OneWay);
                labelDescription.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(ProgressViewModel.Description), BindingType.OneWay);
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            labelCaption.ForeColor = theme.SkinForeColor;
            labelDescription.ForeColor = theme.SkinForeColor;
        }

        private void InitializeComponent()
        {
            labelCaption = new LabelControl();
            progressMarquee = new MarqueeProgressBarControl();
            labelDescription = new LabelControl();
            SuspendLayout();
            labelCaption.Location = new Point(12, 12);
            labelCaption.Name = "labelCaption";
            progressMarquee.Location = new Point(12, 36);
            progressMarquee.Name = "progressMarquee";
            progressMarquee.Size = new Size(376, 18);
            progressMarquee.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            labelDescription.Location = new Point(12, 62);
            labelDescription.Name = "labelDescription";
            Controls.Add(labelDescription);
            Controls.Add(progressMarquee);
            Controls.Add(labelCaption);
            Name = "CircularProgressControl";
            Size = new Size(400, 88);
            ResumeLayout(false);
        }
    }
}
