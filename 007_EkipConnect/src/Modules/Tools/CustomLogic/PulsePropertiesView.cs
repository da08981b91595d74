/*
 * Shows the pulse operator's duration in one spin editor under a localized "Time [ms]" caption.
 * The editor starts at the view model's PulseDuration, and each edit writes the value straight
 * back into the view model.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Content of the pulse operator flyout: the pulse duration in milliseconds.
    /// </summary>
    public class PulsePropertiesView : ThemedControl
    {
        private readonly LayoutControl _layout = new LayoutControl { Dock = DockStyle.Fill };
        private PulsePropertiesViewModel _viewModel;

        public PulsePropertiesView()
        {
            Controls.Add(_layout);
        }

        public PulsePropertiesViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                var duration = DelayPropertiesView.newSpinEdit(false, _viewModel.PulseDuration);
                // A decimal value is truncated to whole milliseconds, so 12.7 stores 12; any other
                // value, such as a cleared editor, stores 0.
                duration.EditValueChanged += (s, e) => _viewModel.PulseDuration = duration.EditValue is decimal d ? decimal.ToInt32(d) : 0;

                var item = _layout.AddItem();
                item.Text = $"{SharedLocals.Time} [ms]";
                item.Control = duration;
            }
        }
    }
}
