using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// I/O module page of the E-Hub 2: the analog and the digital inputs, one tab each. A selected
    /// input is edited in its row and then saved to the device or discarded.
    /// </summary>
    public class IOView : ThemedControl
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TabPage _analogPage = new TabPage(SharedLocals.AnalogInputs);
        private readonly TabPage _digitalPage = new TabPage(SharedLocals.DigitalInputs);
        private readonly DataGridView _analogGrid = createGrid();
        private readonly DataGridView _digitalGrid = createGrid();
        private readonly FlowLayoutPanel _editorPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private IOViewModel _viewModel;
        // The input whose edit ended last: OK saves it even when a click on another row ended the edit.
        private object _edited;

        public IOView()
        {
            _analogPage.Controls.Add(_analogGrid);
            _digitalPage.Controls.Add(_digitalGrid);
            _tabs.TabPages.Add(_analogPage);
            _tabs.TabPages.Add(_digitalPage);
            var save = new Button { Text = SharedLocals.OK, AutoSize = true };
            var discard = new Button { Text = SharedLocals.Cancel, AutoSize = true };
            save.Click += (s, e) => onEditorCommand(true);
            discard.Click += (s, e) => onEditorCommand(false);
            _editorPanel.Controls.Add(save);
            _editorPanel.Controls.Add(discard);
            Controls.Add(_tabs);
            Controls.Add(_editorPanel);
            Name = "IOView";
            Size = new System.Drawing.Size(700, 560);
        }

        public IOViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private static DataGridView createGrid()
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            // The columns show the input's settings and values, not its binding state (parent
            // device, validity, poll), headed by their names in words ("LowerBound" reads "Lower bound").
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    column.Visible = typeof(DeviceBindableBase).GetProperty(column.DataPropertyName) == null;
                    column.HeaderText = Regex.Replace(column.DataPropertyName, "(?<=[a-z])[A-Z]", m => " " + m.Value.ToLowerInvariant());
                    // A kind's column is as wide as its longest description, so a kind reads whole ("Open closed contact").
                    if (column.ValueType != null && column.ValueType.IsEnum)
                        column.Width = Math.Max(column.Width, Enum.GetValues(column.ValueType).Cast<Enum>().Max(x => TextRenderer.MeasureText(x.ToDescription(), grid.Font).Width) + 8);
                }
            };
            // A kind reads as its description ("0 V to +10 V"); the cell being edited keeps the kind's
            // name, which is what the edit reads back.
            grid.CellFormatting += (s, e) =>
            {
                if (e.Value is Enum kind && !(grid.IsCurrentCellInEditMode && grid.CurrentCell.RowIndex == e.RowIndex && grid.CurrentCell.ColumnIndex == e.ColumnIndex))
                {
                    e.Value = kind.ToDescription();
                    e.FormattingApplied = true;
                }
            };
            return grid;
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            _analogGrid.DataSource = _viewModel.AnalogInputCollection;
            _digitalGrid.DataSource = _viewModel.DigitalInputCollection;
            // The inputs change on the poll's thread; the grids repaint on their own.
            _viewModel.AnalogInputCollection.ListChanged += (s, e) => repaint(_analogGrid);
            _viewModel.DigitalInputCollection.ListChanged += (s, e) => repaint(_digitalGrid);
            _viewModel.InputTypeSelectedIndex = _tabs.SelectedIndex;
            _viewModel.UnselectAnalogInput();
            _viewModel.UnselectDigitalInput();
            _tabs.SelectedIndexChanged += (s, e) => _viewModel.InputTypeSelectedIndex = _tabs.SelectedIndex;
            _analogGrid.CellClick += (s, e) => _viewModel.AnalogInputSelectedIndex = e.RowIndex;
            _digitalGrid.CellClick += (s, e) => _viewModel.DigitalInputSelectedIndex = e.RowIndex;
            _analogGrid.CellEndEdit += (s, e) => _edited = _analogGrid.Rows[e.RowIndex].DataBoundItem;
            _digitalGrid.CellEndEdit += (s, e) => _edited = _digitalGrid.Rows[e.RowIndex].DataBoundItem;
            // Set by hand: a binding does not update a control that is hidden (no handle yet).
            _editorPanel.Visible = _viewModel.EditorVisible;
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IOViewModel.EditorVisible))
                    _editorPanel.Visible = _viewModel.EditorVisible;
            };
        }

        private static void repaint(Control grid)
        {
            if (grid.IsHandleCreated)
                grid.BeginInvoke((MethodInvoker)grid.Invalidate);
        }

        /// <summary>
        /// Saves or discards the input selected in the list of the shown tab.
        /// </summary>
        private void onEditorCommand(bool save)
        {
            _analogGrid.EndEdit();
            _digitalGrid.EndEdit();
            if (_tabs.SelectedTab == _analogPage && (_edited ?? _analogGrid.CurrentRow?.DataBoundItem) is AnalogInput analogInput)
            {
                if (save) _viewModel.SaveAnalogInput(analogInput);
                else _viewModel.DiscardAnalogInput(analogInput);
            }
            else if (_tabs.SelectedTab == _digitalPage && (_edited ?? _digitalGrid.CurrentRow?.DataBoundItem) is Models.Gateway.Signalling.DigitalInput digitalInput)
            {
                if (save) _viewModel.SaveDigitalInput(digitalInput);
                else _viewModel.DiscardDigitalInput(digitalInput);
            }
            _edited = null;
        }
    }
}
