using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// Predictive load shedding: the loads of the configuration; nothing is written to the device.
    /// </summary>
    public class PredictiveView : ChildView
    {
        private PredictiveViewModel _viewModel;

        public PredictiveViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    bindConfigurator(_viewModel, new Panel());
                }
            }
        }

        public override void OnLoad()
        {
            _viewModel?.ConfigurePoll();
        }
    }
}
