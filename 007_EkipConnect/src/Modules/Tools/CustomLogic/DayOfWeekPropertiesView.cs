/*
 * Builds the flyout's editors when the view model is set: a checked combo over the Days flags and
 * a nullable time edit, each writing back to the view model on every edit and placed as a labelled
 * layout item.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Content of the day-of-week operator flyout: the days, any several of them, and the time of
    /// day, which may be left empty.
    /// </summary>
    public class DayOfWeekPropertiesView : ThemedControl
    {
        private readonly LayoutControl _layout = new LayoutControl { Dock = DockStyle.Fill };
        private DayOfWeekPropertiesViewModel _viewModel;

        public DayOfWeekPropertiesView()
        {
            Controls.Add(_layout);
        }

        public DayOfWeekPropertiesViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Each assignment adds two more layout items; earlier ones are not cleared.
                _viewModel = value;
                var days = new CheckedComboBoxEdit();
                days.Properties.SetFlags(typeof(Days));
                days.EditValue = _viewModel.Days;
                // Any edit value that is not a Days value stores 0, the empty flag set.
                days.EditValueChanged += (s, e) => _viewModel.Days = days.EditValue is Days d ? d : 0;

                var time = new TimeEdit();
                time.Properties.Mask.EditMask = "HH:mm";
                time.Properties.Mask.UseMaskAsDisplayFormat = true;
                time.Properties.AllowNullInput = DefaultBoolean.True;
                time.EditValue = _viewModel.Time;
                // With null input allowed, a cleared editor gives null, so the time becomes unset
                // rather than midnight.
                time.EditValueChanged += (s, e) => _viewModel.Time = time.EditValue as DateTime?;

                var item = _layout.AddItem();
                item.Text = SharedLocals.Days;
                item.Control = days;
                item = _layout.AddItem();
                item.Text = SharedLocals.Time;
                item.Control = time;
            }
        }
    }
}
