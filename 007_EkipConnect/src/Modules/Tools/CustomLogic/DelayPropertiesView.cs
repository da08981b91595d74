/*
 * Turns the view model's two delays into spin edits on a layout when the view model is set,
 * writing each edit back as whole milliseconds. The on delay cannot be cleared; the off delay can,
 * and a cleared off delay is stored as null.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Content of the delay operator flyout: the on delay, always set, and the off delay, which may
    /// be left empty; both in milliseconds.
    /// </summary>
    public class DelayPropertiesView : ThemedControl
    {
        private readonly LayoutControl _layout = new LayoutControl { Dock = DockStyle.Fill };
        private DelayPropertiesViewModel _viewModel;

        public DelayPropertiesView()
        {
            Controls.Add(_layout);
        }

        public DelayPropertiesViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                var delayOn = newSpinEdit(false, _viewModel.DelayOn);
                // A non-decimal edit value stores 0, so the on delay never becomes null.
                delayOn.EditValueChanged += (s, e) => _viewModel.DelayOn = delayOn.EditValue is decimal d ? decimal.ToInt32(d) : 0;
                var delayOff = newSpinEdit(true, _viewModel.DelayOff);
                // Integer mode keeps the value whole, so decimal.ToInt32 loses nothing: 250 in the
                // editor stores 250.
                delayOff.EditValueChanged += (s, e) => _viewModel.DelayOff = delayOff.EditValue is decimal d ? decimal.ToInt32(d) : (int?)null;

                var item = _layout.AddItem();
                item.Text = $"{SharedLocals.Delay} {SharedLocals.On} [ms]";
                item.Control = delayOn;
                item = _layout.AddItem();
                item.Text = $"{SharedLocals.Delay} {SharedLocals.Off} [ms]";
                item.Control = delayOff;
            }
        }

        /// <summary>
        /// Whole milliseconds from 0 to 65535, the range of the device's 16-bit setting.
        /// </summary>
        internal static SpinEdit newSpinEdit(bool allowNull, int? value)
        {
            var spinEdit = new SpinEdit();
            spinEdit.Properties.IsFloatValue = false;
            spinEdit.Properties.Mask.EditMask = "d";
            spinEdit.Properties.MinValue = 0;
            spinEdit.Properties.MaxValue = 65535;
            spinEdit.Properties.Increment = 1.0m;
            spinEdit.Properties.AllowNullInput = allowNull ? DefaultBoolean.True : DefaultBoolean.False;
            // Null stays null so an unset off delay shows an empty editor; an int such as 250 is
            // boxed as decimal 250, the type the edit-value handlers test for.
            spinEdit.EditValue = value.HasValue ? (object)(decimal)value.Value : null;
            return spinEdit;
        }
    }
}
