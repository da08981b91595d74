using System;
using System.Globalization;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The signals of an AC test: amplitude and phase of each, editable in the grid, and their
    /// phasor diagram.
    /// </summary>
    public class AcSignalsView : TestChildView
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly PhasorDiagram _phasorDiagram = new PhasorDiagram { Dock = DockStyle.Right, Width = 320 };
        private SignalsViewModel _viewModel;
        private bool _refreshing;

        public AcSignalsView()
        {
            _grid.Columns.Add("Name", "Signal");
            _grid.Columns.Add("Amplitude", "Amplitude");
            _grid.Columns.Add("Phase", "Phase (°)");
            _grid.Columns.Add("Unit", "Unit");
            _grid.Columns["Name"].ReadOnly = _grid.Columns["Unit"].ReadOnly = true;
            _grid.Columns["Amplitude"].DefaultCellStyle.Format = _grid.Columns["Phase"].DefaultCellStyle.Format = "F1";
            Controls.Add(_grid);
            Controls.Add(_phasorDiagram);
            _grid.CellEndEdit += (s, e) => onCellEndEdit(e.RowIndex);
            // Cancelling takes the cell editor off the grid; under Mono the keyboard focus stays on it,
            // where keys (F12) no longer reach the form, so the grid takes it, as after a valid edit.
            _grid.DataError += (s, e) => { bool hadFocus = _grid.ContainsFocus; _grid.CancelEdit(); if (hadFocus) _grid.Focus(); };
        }

        public SignalsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.SignalCollectionChanged += (s, e) => RefreshData();
                    _viewModel.TestChanged += (s, e) => RefreshData();
                }
                RefreshData();
            }
        }

        public void RefreshData()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshData));
                return;
            }
            _refreshing = true;
            _grid.Rows.Clear();
            if (_viewModel?.SignalItems != null)
                foreach (SignalItem item in _viewModel.SignalItems)
                    _grid.Rows.Add(item.Name, item.Amplitude, item.Phase, item.Unit);
            _refreshing = false;
            _phasorDiagram.Signals = _viewModel?.SignalItems;
        }

        private void onCellEndEdit(int rowIndex)
        {
            if (_refreshing || _viewModel == null || rowIndex < 0)
                return;
            var row = _grid.Rows[rowIndex];
            var name = (string)row.Cells["Name"].Value;
            // The rows are rebuilt once the grid has ended the edit: rebuilding them inside
            // CellEndEdit leaves the grid pointing at rows that are gone.
            if (double.TryParse(Convert.ToString(row.Cells["Amplitude"].Value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out var amplitude)
                && double.TryParse(Convert.ToString(row.Cells["Phase"].Value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out var phase))
                BeginInvoke(new Action(() => _viewModel.ChangeAmplitudeAndPhase(name, amplitude, phase)));
            else
                BeginInvoke(new Action(RefreshData));
        }
    }

    /// <summary>
    /// The signals of a DC test: the amplitude of each, editable in the grid.
    /// </summary>
    public class DcSignalsView : TestChildView
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private SignalsViewModel _viewModel;
        private bool _refreshing;

        public DcSignalsView()
        {
            _grid.Columns.Add("Name", "Signal");
            _grid.Columns.Add("Amplitude", "Amplitude");
            _grid.Columns.Add("Unit", "Unit");
            _grid.Columns["Name"].ReadOnly = _grid.Columns["Unit"].ReadOnly = true;
            _grid.Columns["Amplitude"].DefaultCellStyle.Format = "F1";
            Controls.Add(_grid);
            _grid.CellEndEdit += (s, e) => onCellEndEdit(e.RowIndex);
            // As in AcSignalsView, the grid takes the focus that the cancelled cell editor held.
            _grid.DataError += (s, e) => { bool hadFocus = _grid.ContainsFocus; _grid.CancelEdit(); if (hadFocus) _grid.Focus(); };
        }

        public SignalsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.SignalCollectionChanged += (s, e) => RefreshData();
                    _viewModel.TestChanged += (s, e) => RefreshData();
                }
                RefreshData();
            }
        }

        public void RefreshData()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshData));
                return;
            }
            _refreshing = true;
            _grid.Rows.Clear();
            if (_viewModel?.SignalItems != null)
                foreach (SignalItem item in _viewModel.SignalItems)
                    _grid.Rows.Add(item.Name, item.Amplitude, item.Unit);
            _refreshing = false;
        }

        private void onCellEndEdit(int rowIndex)
        {
            if (_refreshing || _viewModel == null || rowIndex < 0)
                return;
            var row = _grid.Rows[rowIndex];
            var name = (string)row.Cells["Name"].Value;
            if (double.TryParse(Convert.ToString(row.Cells["Amplitude"].Value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out var amplitude))
                BeginInvoke(new Action(() => _viewModel.ChangeAmplitude(name, amplitude)));
            else
                BeginInvoke(new Action(RefreshData));
        }
    }

    /// <summary>
    /// The harmonic content of the selected signals: dragging a bar of the diagram sets that
    /// harmonic on every selected signal.
    /// </summary>
    public class HarmonicsView : TestChildView
    {
        private readonly HarmonicDiagram _harmonicDiagram = new HarmonicDiagram { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private readonly Button _btnSelectAll = new Button { Text = "Select all", AutoSize = true };
        private readonly Button _btnUnselectAll = new Button { Text = "Unselect all", AutoSize = true };
        private HarmonicsViewModel _viewModel;

        public HarmonicsView()
        {
            _commands.Controls.AddRange(new Control[] { _btnSelectAll, _btnUnselectAll });
            Controls.Add(_harmonicDiagram);
            Controls.Add(_commands);
            _harmonicDiagram.HarmonicChanging += (s, e) => _viewModel?.ChangeHarmonic(e.HarmonicIndex, e.PercentAmplitude);
            _btnSelectAll.Click += (s, e) => { _viewModel?.SelectAllSignals(); RefreshData(); };
            _btnUnselectAll.Click += (s, e) => { _viewModel?.UnselectAllSignals(); RefreshData(); };
        }

        public HarmonicsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.SignalCollectionChanged += (s, e) => RefreshData();
                    _viewModel.TestChanged += (s, e) => RefreshData();
                }
                RefreshData();
            }
        }

        public void RefreshData()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshData));
                return;
            }
            _harmonicDiagram.Signals = _viewModel?.SignalItems;
            _harmonicDiagram.RefreshData();
        }
    }
}
