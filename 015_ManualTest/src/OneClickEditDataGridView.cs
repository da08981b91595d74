using System.Windows.Forms;

namespace OneClickEdit
{
    /// <summary>
    /// A DataGridView whose editable cells open their editor on the first click, instead of
    /// needing a click to select the cell and another to edit it.
    /// </summary>
    public class OneClickEditDataGridView : DataGridView
    {
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DataGridViewCell pCell = this[e.ColumnIndex, e.RowIndex];
            if (pCell.ReadOnly || !pCell.Visible)
                return;
            if (CurrentCell != pCell)
                CurrentCell = pCell;
            if (!IsCurrentCellInEditMode)
                BeginEdit(true);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Mono keeps the focus on the grid while a cell is edited: the grid hands each key to
            // the editor and then moves its current cell with it. The keys the editor wants stay its own.
            IDataGridViewEditingControl pEditor = EditingControl as IDataGridViewEditingControl;
            if (pEditor != null && pEditor.EditingControlWantsInputKey(e.KeyData, true))
                return false;
            return base.ProcessDataGridViewKey(e);
        }
    }
}
