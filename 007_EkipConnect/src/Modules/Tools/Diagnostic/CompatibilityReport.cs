using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    /// <summary>
    /// The compatibility report dialog's content: the view model's Items in a read-only grid, one
    /// column per public property of the rows.
    /// </summary>
    public class CompatibilityReport : ThemedControl
    {
        private CompatibilityReportViewModel _viewModel;
        private GridControl gridReport;
        private GridView gridView;

        public CompatibilityReport()
        {
            InitializeComponent();
        }

        public CompatibilityReportViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                gridReport.DataSource = _viewModel?.Items;
                gridView.PopulateColumns();
                // A row is as high as the detail with the most lines, so that each line shows.
                int lines = _viewModel?.Items.OfType<DetailRow>().Select(x => (x.Text ?? "").Split('\n').Length).DefaultIfEmpty(1).Max() ?? 1;
                gridView.RowHeight = lines * gridView.Appearance.Row.Font.Height + 8;
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        private void InitializeComponent()
        {
            gridReport = new GridControl();
            gridView = new GridView();
            SuspendLayout();
            gridReport.Dock = DockStyle.Fill;
            gridReport.MainView = gridView;
            gridReport.Name = "gridReport";
            gridView.GridControl = gridReport;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            Controls.Add(gridReport);
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.Close));
            Name = "CompatibilityReport";
            Size = new Size(640, 360);
            ResumeLayout(false);
        }
    }
}
