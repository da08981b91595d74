/*
 * Lists the view model's descriptor collection in a read-only grid, whose four columns bind by
 * field name to SlaveId, Name, Version and FileName, and tints the focused row with the theme
 * colour.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Device descriptors dialog: one row for each descriptor file the program holds, by slave id.
    /// </summary>
    public class DescriptorListControl : ThemedControl
    {
        private DescriptorsViewModel _viewModel;
        private GridControl gridControl;
        private GridView gridView;

        public DescriptorListControl()
        {
            InitializeComponent();
        }

        public DescriptorsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    // A null view model clears the grid's data source and leaves it empty.
                    gridControl.DataSource = _viewModel?.DescriptorInfoCollection;
                }
            }
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            gridView.Columns.AddVisible("SlaveId", "Slave id");
            gridView.Columns.AddVisible("Name", "Name");
            gridView.Columns.AddVisible("Version", "Version");
            gridView.Columns.AddVisible("FileName", "File");
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            Controls.Add(gridControl);
            Name = "DescriptorListControl";
            Size = new System.Drawing.Size(600, 400);
        }

        protected override void ApplyTheme(Theme theme)
        {
            gridView.Appearance.FocusedRow.BackColor = theme.Color;
        }
    }
}
