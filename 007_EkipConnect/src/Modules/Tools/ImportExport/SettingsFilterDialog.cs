/*
 * Shows the pages of a settings file as rows, each with a tick box and a read-only page name,
 * bound to the view model's FilterInfoCollection. Select all and Unselect all change every row
 * through the view model and then repaint the grid. OK and Cancel set the host form's DialogResult
 * and close it, so a caller that opened the form as a dialog can read that result.
 */
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// The import page filter: one ticked row a page of the file. OK closes the dialog with OK, and
    /// the caller then imports the ticked pages only.
    /// </summary>
    public class SettingsFilterDialog : ThemedControl
    {
        /// <summary>
        /// AutoGenerateColumns is off, so only the two columns made in the constructor show,
        /// whatever other properties the rows hold.
        /// </summary>
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        /// <summary>
        /// With right-to-left flow, the first control added sits rightmost: Cancel, then OK, then
        /// Unselect all, then Select all.
        /// </summary>
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
        private readonly Button _btnOk = new Button { Text = SharedLocals.OK, AutoSize = true };
        private readonly Button _btnCancel = new Button { Text = SharedLocals.Cancel, AutoSize = true };
        private readonly Button _btnSelectAll = new Button { Text = "Select all", AutoSize = true };
        private readonly Button _btnUnselectAll = new Button { Text = "Unselect all", AutoSize = true };
        private ImportFilterViewModel _viewModel;

        public SettingsFilterDialog()
        {
            _grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(ImportFilterInfo.AllowImport), Width = 40, FillWeight = 10 });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ImportFilterInfo.PageName), ReadOnly = true, HeaderText = "Page", FillWeight = 90 });
            _commands.Controls.AddRange(new Control[] { _btnCancel, _btnOk, _btnUnselectAll, _btnSelectAll });
            // The command panel, added last, docks to the bottom first, and the grid then fills
            // the rest.
            Controls.Add(_grid);
            Controls.Add(_commands);
            Size = new System.Drawing.Size(480, 400);
            // A tick is written to the row as soon as it is clicked, not when the cell is left.
            _grid.CurrentCellDirtyStateChanged += (s, e) => { if (_grid.IsCurrentCellDirty) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            // Before a view model is set, these buttons only repaint the grid.
            _btnSelectAll.Click += (s, e) => { _viewModel?.SelectAll(); _grid.Refresh(); };
            _btnUnselectAll.Click += (s, e) => { _viewModel?.UnselectAll(); _grid.Refresh(); };
            _btnOk.Click += (s, e) => close(DialogResult.OK);
            _btnCancel.Click += (s, e) => close(DialogResult.Cancel);
        }

        public ImportFilterViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // Setting null clears the grid.
                _grid.DataSource = _viewModel?.FilterInfoCollection;
            }
        }

        private void close(DialogResult result)
        {
            Form form = ParentForm;
            // When the control is not on a form, the buttons do nothing.
            if (form != null)
            {
                form.DialogResult = result;
                form.Close();
            }
        }
    }
}
