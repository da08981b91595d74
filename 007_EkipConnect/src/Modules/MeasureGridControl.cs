/*
 * Builds a grid with two read-only columns that are bound by field name to MeasureRow's Name and
 * FormattedValue. Column headers, the group panel and the row indicator are hidden, so the grid
 * reads as a plain two-column list. DataSource passes straight through to the grid control.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The measure rows (MeasureRow) of a measures panel as a read-only table of names and
    /// formatted values.
    /// </summary>
    public class MeasureGridControl : ThemedControl
    {
        private readonly GridControl gridControl;
        private readonly GridView gridView;

        public MeasureGridControl()
        {
            gridControl = new GridControl { Dock = DockStyle.Fill, Name = "gridControl" };
            gridView = new GridView();
            gridControl.MainView = gridView;
            // Columns match data by field name, so the bound items must expose properties named
            // Name and FormattedValue.
            gridView.Columns.Add(new GridColumn { FieldName = nameof(MeasureRow.Name), Visible = true });
            gridView.Columns.Add(new GridColumn { FieldName = nameof(MeasureRow.FormattedValue), Visible = true });
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowColumnHeaders = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            Controls.Add(gridControl);
        }

        /// <summary>
        /// Typed as object, so any source the grid accepts can be given, such as a list or a
        /// binding source.
        /// </summary>
        public object DataSource
        {
            get { return gridControl.DataSource; }
            set { gridControl.DataSource = value; }
        }
    }
}
