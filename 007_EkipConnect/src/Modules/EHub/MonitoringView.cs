/*
 * Shows the hub's analog inputs (tag, value, unit) and digital inputs (tag, state) in two
 * read-only grids, each stacked under its label. Assigning ViewModel points each grid at the
 * matching list of the view model. The grids bind by field name, so the columns show what those
 * row objects expose under TagName, Value, Unit and StatusValue.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// The E-Hub's inputs as they are read: the analog inputs (tag, value, unit) and the digital
    /// inputs (tag, state), each in a read-only table.
    /// </summary>
    public class MonitoringView : ModuleBase
    {
        private MonitoringViewModel _viewModel;
        private readonly GridControl gridAnalogInputs;
        private readonly GridControl gridDigitalInputs;

        public MonitoringView()
        {
            gridAnalogInputs = createGrid(nameof(gridAnalogInputs), "TagName", "Value", "Unit");
            gridDigitalInputs = createGrid(nameof(gridDigitalInputs), "TagName", "StatusValue");
            // There are four rows: each label row sizes to its text, and the two grid rows split
            // the remaining height evenly.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            table.Controls.Add(new Label { Text = SharedLocals.AnalogInputs, AutoSize = true }, 0, 0);
            table.Controls.Add(gridAnalogInputs, 0, 1);
            table.Controls.Add(new Label { Text = SharedLocals.DigitalInputs, AutoSize = true }, 0, 2);
            table.Controls.Add(gridDigitalInputs, 0, 3);
            Controls.Add(table);
        }

        public override string Caption => SharedLocals.Monitoring;

        public MonitoringViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    // A null view model clears both grids, because the null-conditional reads give
                    // null data sources.
                    gridAnalogInputs.DataSource = _viewModel?.AnalogInputs;
                    gridDigitalInputs.DataSource = _viewModel?.DigitalInputs;
                }
            }
        }

        /// <summary>
        /// Builds one visible column per field name, in the order given, in a view with no editing,
        /// group panel or row indicator.
        /// </summary>
        private static GridControl createGrid(string name, params string[] fields)
        {
            var grid = new GridControl { Dock = DockStyle.Fill, Name = name };
            var view = new GridView();
            grid.MainView = view;
            foreach (var field in fields)
            {
                // The caption is the raw field name, for example "StatusValue", not localized
                // text.
                view.Columns.Add(new GridColumn { FieldName = field, Caption = field, Visible = true });
            }
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            return grid;
        }
    }
}
