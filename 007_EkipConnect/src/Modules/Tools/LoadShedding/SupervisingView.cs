using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// Supervision of the adaptive load shedding running on the device: its loads and the solar
    /// power curve, refreshed by the view model's poll.
    /// </summary>
    public class SupervisingView : ChildView
    {
        private readonly ListBox _solarPowerList = new ListBox { Dock = DockStyle.Right, Width = 240 };
        private SupervisingViewModel _viewModel;

        public SupervisingView()
        {
            loadsGrid.ReadOnly = true;
            Controls.Add(_solarPowerList);
        }

        public SupervisingViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    _viewModel.LoadSheddingChanged += (s, e) => updateLoads();
                    _viewModel.SolarPowerChanged += (s, e) => updateSolarPower();
                    updateLoads();
                    updateSolarPower();
                }
            }
        }

        private void updateLoads()
        {
            loadsGrid.DataSource = _viewModel.LoadShedding?.Loads;
        }

        private void updateSolarPower()
        {
            _solarPowerList.Items.Clear();
            if (_viewModel.SolarPowerPoints != null)
                _solarPowerList.Items.AddRange(_viewModel.SolarPowerPoints.Select(x => (object)x.ToString()).ToArray());
        }

        public override void OnLoad()
        {
            _viewModel?.ConfigurePoll();
        }
    }
}
