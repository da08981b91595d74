using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// Adaptive load shedding: the loads, the adaptive, solar plant and ATS configurators and the
    /// specialist parameters. Its transfer asks for the licence.
    /// </summary>
    public class AdaptiveView : ChildView
    {
        private AdaptiveViewModel _viewModel;

        public AdaptiveViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    bindConfigurator(_viewModel, new AdaptiveConfigurator { ViewModel = _viewModel });
                    addCommand(SharedLocals.Adaptive, _viewModel.ShowAdaptiveConfigurator);
                    addCommand("PV", _viewModel.ShowSolarConfigurator);
                    addCommand("ATS", _viewModel.ShowAtsConfigurator);
                    addCommand("...", _viewModel.ShowSpecialistParams);
                }
            }
        }

        public override void OnLoad()
        {
            _viewModel?.ConfigurePoll();
        }
    }
}
