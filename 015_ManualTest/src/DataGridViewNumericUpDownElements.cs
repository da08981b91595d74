using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    /// <summary>
    /// Grid column whose cells are edited with a NumericUpDown.
    /// </summary>
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
        }
    }

    /// <summary>
    /// Cell holding a number limited to Minimum..Maximum and shown with DecimalPlaces decimals.
    /// The value is kept as a double; the editor works in decimals.
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        private decimal m_dMinimum = 0m;
        private decimal m_dMaximum = 100m;
        private int m_nDecimalPlaces;

        public int DecimalPlaces
        {
            get { return m_nDecimalPlaces; }
            set { m_nDecimalPlaces = value; DataGridView?.InvalidateCell(this); }
        }

        public decimal Minimum { get { return m_dMinimum; } }
        public decimal Maximum { get { return m_dMaximum; } }

        public void SetMaximumMinimum(decimal dMaximum, decimal dMinimum)
        {
            if (dMinimum > dMaximum)
                throw new ArgumentOutOfRangeException("dMinimum", "Minimum " + dMinimum + " is above maximum " + dMaximum);
            m_dMaximum = dMaximum;
            m_dMinimum = dMinimum;
        }

        public override Type EditType { get { return typeof(DataGridViewNumericUpDownEditingControl); } }
        public override Type ValueType { get { return typeof(double); } }
        public override object DefaultNewRowValue { get { return 0.0; } }

        public override object Clone()
        {
            DataGridViewNumericUpDownCell pCell = (DataGridViewNumericUpDownCell)base.Clone();
            pCell.m_dMinimum = m_dMinimum;
            pCell.m_dMaximum = m_dMaximum;
            pCell.m_nDecimalPlaces = m_nDecimalPlaces;
            return pCell;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value == null || value == DBNull.Value)
                return "";
            double d = Convert.ToDouble(value, CultureInfo.CurrentCulture);
            return d.ToString("F" + m_nDecimalPlaces, CultureInfo.CurrentCulture);
        }

        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            // The editor shows the value beside its spin buttons (16) and its border: room for both.
            Size pSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            if (constraintSize.Width == 0)
                pSize.Width += 24;
            return pSize;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell puts its own text box in as the grid's editor (.NET's only sets up a text box editor).
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewNumericUpDownEditingControl pEditor = (DataGridViewNumericUpDownEditingControl)DataGridView.EditingControl;
            pEditor.DecimalPlaces = m_nDecimalPlaces;
            pEditor.Minimum = m_dMinimum;
            pEditor.Maximum = m_dMaximum;
            object value = GetValue(rowIndex);
            decimal dValue = (value == null || value == DBNull.Value) ? m_dMinimum : Convert.ToDecimal(value);
            pEditor.Value = Math.Max(m_dMinimum, Math.Min(m_dMaximum, dValue));
            pEditor.Font = dataGridViewCellStyle.Font;
        }
    }

    /// <summary>
    /// The NumericUpDown hosted by the grid while a DataGridViewNumericUpDownCell is edited.
    /// </summary>
    public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        private bool m_bValueChanged;

        public DataGridViewNumericUpDownEditingControl()
        {
            // Mono docks the text box over the whole editor and the spin buttons over the end of its
            // right-aligned text: in front, the text box fills what the buttons leave.
            Controls.OfType<TextBox>().Single().BringToFront();
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged
        {
            get { return m_bValueChanged; }
            set { m_bValueChanged = value; }
        }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            // Left without a change of the user's, the cell gets its own value back whole, not as shown.
            get { return Value.ToString(m_bValueChanged ? "F" + DecimalPlaces : "G", CultureInfo.CurrentCulture); }
            set
            {
                decimal d;
                if (value is string && decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
            TextAlign = HorizontalAlignment.Right;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // The value given so far is the cell's: only a change from here on is the user's.
            m_bValueChanged = false;
            if (selectAll)
                Select(0, Text.Length);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            m_bValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }
    }
}
