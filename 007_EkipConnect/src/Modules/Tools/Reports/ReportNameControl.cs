/*
 * Hosts one TextEdit stretched across the control. Setting ViewModel binds its EditValue to
 * ReportName, and ApplyTheme paints the background with the theme's second skin colour.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.Reports
{
    /// <summary>
    /// The report name dialog's content: one text box editing the view model's ReportName.
    /// </summary>
    public class ReportNameControl : ThemedControl
    {
        private ReportNameViewModel _viewModel;
        private TextEdit textReportName;

        public ReportNameControl()
        {
            InitializeComponent();
        }

        public ReportNameViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                    textReportName.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(ReportNameViewModel.ReportName));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        private void InitializeComponent()
        {
            textReportName = new TextEdit();
            SuspendLayout();
            textReportName.Location = new Point(12, 12);
            textReportName.Name = "textReportName";
            textReportName.Size = new Size(376, 22);
            textReportName.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            Controls.Add(textReportName);
            Name = "ReportNameControl";
            Size = new Size(400, 46);
            ResumeLayout(false);
        }
    }
}
