/*
 * Lays out two stacked sections, each a caption over a read-only grid: one for programmable
 * statuses and one for physical outputs. Once a view model is set, the grids bind to its row
 * lists. A double click on a row passes that row's Setting to the matching editor method of the
 * view model. The status section is shown or hidden again each time the project changes.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The project's settings page: its programmable statuses and its physical outputs, one row a
    /// setting; a double click on a row opens the setting's editor. The status section shows only
    /// where the device has programmable statuses.
    /// </summary>
    public class SettingsView : ThemedControl
    {
        private SettingsViewModel _viewModel;
        private readonly TableLayoutPanel _sections = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 2, ColumnCount = 1 };
        private readonly Control _statusSection;
        private readonly GridControl _statuses = newGrid("StatusGrid", "Name", "Programmable status", "Trigger", "Trigger", "DelayOn", "Delay on", "DelayOff", "Delay off");
        private readonly GridControl _outputs = newGrid("PhysicalOutputGrid", "Name", "Logic output", "PhysicalOutputName", "Physical output", "ContactType", "Contact type",
            "Latched", "Latched", "Delay", "Delay", "MinActivationTime", "Min activation time");

        public SettingsView()
        {
            Name = "SettingsView";
            _statusSection = newSection("Programmable statuses", _statuses);
            // The two rows start at 50 percent each; showStatusSection sets the first one to 0 to
            // collapse it.
            _sections.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            _sections.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            _sections.Controls.Add(_statusSection, 0, 0);
            _sections.Controls.Add(newSection("Physical outputs", _outputs), 0, 1);
            Controls.Add(_sections);
        }

        public SettingsViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Only the first non-null view model is taken; later assignments, null included,
                // are ignored, so the handlers are wired once.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            _statuses.DataSource = _viewModel.StatusRows;
            _outputs.DataSource = _viewModel.PhysicalOutputRows;
            // The hit test reads the row under the pointer, so a double click on a header or an
            // empty area does nothing.
            _statuses.MouseDoubleClick += (s, e) =>
            {
                if (rowAt(_statuses, e) is ProgrammableStatusRow row)
                    _viewModel.OpenProgrammableStatusEditor(row.Setting);
            };
            _outputs.MouseDoubleClick += (s, e) =>
            {
                if (rowAt(_outputs, e) is PhysicalOutputRow row)
                    _viewModel.OpenPhysicalOutputEditor(row.Setting);
            };
            _viewModel.ProjectChanged += (s, e) => showStatusSection();
            // This direct call makes the section match the current project before any change event
            // arrives.
            showStatusSection();
        }

        private void showStatusSection()
        {
            // The section stays hidden while there is no project, even if
            // ProgrammableStatusVisible is true.
            bool visible = _viewModel.Project != null && _viewModel.ProgrammableStatusVisible;
            _statusSection.Visible = visible;
            // With the rows at 0 and 50 percent, the outputs row gets the whole height.
            _sections.RowStyles[0].Height = visible ? 50 : 0;
        }

        private static object rowAt(GridControl grid, MouseEventArgs e)
        {
            var view = (GridView)grid.MainView;
            var hit = view.CalcHitInfo(e.Location);
            // Returns null outside a data row, and null fails the type check in both handlers.
            return hit.InRow ? view.GetRow(hit.RowHandle) : null;
        }

        private static Control newSection(string title, GridControl grid)
        {
            var section = new Panel { Dock = DockStyle.Fill };
            section.Controls.Add(grid);
            // The label is added after the grid, so it docks to the top first and the grid fills
            // the rest.
            section.Controls.Add(new Label { Text = title, Dock = DockStyle.Top, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            return section;
        }

        /// <summary>
        /// A read-only grid of the given columns, field name and caption in turn.
        /// </summary>
        private static GridControl newGrid(string name, params string[] columns)
        {
            var grid = new GridControl { Name = name, Dock = DockStyle.Fill };
            var view = new GridView(grid);
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            // The loop steps by two: the outputs grid's twelve arguments give six columns.
            for (int i = 0; i < columns.Length; i += 2)
                view.Columns.AddVisible(columns[i], columns[i + 1]);
            grid.MainView = view;
            return grid;
        }
    }
}
