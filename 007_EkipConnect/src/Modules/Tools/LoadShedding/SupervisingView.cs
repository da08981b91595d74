using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// Supervision of the adaptive load shedding running on the device: its loads with their input
    /// status and alarm, refreshed by the view model's poll, and the solar power curve; "<" leads
    /// back to the selection page.
    /// </summary>
    public class SupervisingView : ChildView
    {
        // The list draws in the window text colour, as list boxes on Windows: under Mono it took the page's
        // near-white Dark fore colour on its light face.
        private readonly ListBox _solarPowerList = new ListBox { Dock = DockStyle.Right, Width = 240, ForeColor = SystemColors.WindowText };
        private SupervisingViewModel _viewModel;

        public SupervisingView()
        {
            loadsGrid.ReadOnly = true;
            loadColumns.Add(nameof(LoadControl.LoadViewModel.InputStatus), SharedLocals.Status);
            loadColumns.Add(nameof(LoadControl.LoadViewModel.InAlarm), SharedLocals.Alarm);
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
                    addCommand("<", () => _viewModel.NavigateTo("Selection"));
                    loadsGrid.DataSource = _viewModel.Loads;
                    _viewModel.LoadSheddingChanged += (s, e) => { loadsGrid.Refresh(); updateSolarPower(); };
                    _viewModel.SolarPowerChanged += (s, e) => updateSolarPower();
                    updateSolarPower();
                }
            }
        }

        private void updateSolarPower()
        {
            _solarPowerList.Items.Clear();
            if (_viewModel.SolarPowerPoints != null)
                _solarPowerList.Items.AddRange(_viewModel.SolarPowerPoints.Select(x => (object)$"{x.Time:dd MMM}  {x.Value:0.00} kW").ToArray());
        }

        public override void OnLoad()
        {
            _viewModel?.ConfigurePoll();
        }
    }
}
