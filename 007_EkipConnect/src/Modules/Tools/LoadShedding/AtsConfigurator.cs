using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// The ATS configurator of adaptive load shedding, shown by its ATS command: whether the plant
    /// has an ATS, and the power of the generator it switches to.
    /// </summary>
    public class AtsConfigurator : UserControl
    {
        private readonly CheckEdit chkPresent = new CheckEdit { Name = "chkPresent", Location = new Point(12, 12), Width = 300 };
        private readonly SpinEdit spnGeneratorPower = new SpinEdit { Name = "spnGeneratorPower", Location = new Point(160, 44), Width = 120 };
        private AtsViewModel _viewModel;

        public AtsConfigurator()
        {
            chkPresent.Text = SharedLocals.AtsPresent;
            spnGeneratorPower.Properties.IsFloatValue = true;
            Controls.Add(chkPresent);
            Controls.Add(new LabelControl { Text = SharedLocals.GeneratorPower, Location = new Point(12, 47), AutoSize = true });
            Controls.Add(spnGeneratorPower);
        }

        public AtsViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                chkPresent.SetBinding(nameof(CheckEdit.Checked), value, nameof(AtsViewModel.Present));
                spnGeneratorPower.SetBinding(nameof(SpinEdit.EditValue), value, nameof(AtsViewModel.GeneratorPower), BindingType.TwoWay, null, x => System.Convert.ToDouble(x));
            }
        }
    }
}
