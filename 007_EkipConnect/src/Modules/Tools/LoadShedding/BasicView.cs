/*
 * Builds the basic load shedding page the first time its view model is set. It hands one basic
 * configurator to bindConfigurator, and the configurator's close label hides it through the view
 * model. It then adds the Basic and Adaptive commands after the base ones.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// Basic load shedding: the loads, the basic configurator and the offer to try adaptive.
    /// </summary>
    public class BasicView : ChildView
    {
        private BasicViewModel _viewModel;

        public BasicViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Takes only the first non-null view model; later assignments leave the page
                // unchanged.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    var configurator = new BasicConfigurator { ViewModel = _viewModel };
                    configurator.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    bindConfigurator(_viewModel, configurator);
                    addCommand(SharedLocals.Basic, _viewModel.ShowBasicConfigurator);
                    addCommand(SharedLocals.Adaptive, _viewModel.TryAdaptive);
                }
            }
        }

        public override void OnLoad()
        {
            _viewModel?.ConfigurePoll();
        }
    }
}
