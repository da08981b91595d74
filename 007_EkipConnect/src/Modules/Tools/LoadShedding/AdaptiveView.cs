/*
 * Builds the adaptive load shedding page the first time its view model is set. The adaptive, solar
 * plant and ATS configurators share one panel. The base class's bindConfigurator docks that panel
 * beside the load grid and shows or hides it with the view model. A handler here picks which of
 * the three is visible from ConfiguratorType, and OnLoad starts the view model's polling.
 */
using System.Windows.Forms;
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
                // Only the first non-null view model is taken; later or null assignments are
                // ignored, because the controls and handlers below are built just once.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    var adaptiveConfigurator = new AdaptiveConfigurator { ViewModel = _viewModel, Dock = DockStyle.Fill };
                    // Solar and ATS start hidden, so until ConfiguratorType changes, the panel
                    // shows the adaptive configurator.
                    var solarConfigurator = new SolarPlantConfigurator { ViewModel = _viewModel.SolarViewModel, Dock = DockStyle.Fill, Visible = false };
                    var atsConfigurator = new AtsConfigurator { ViewModel = _viewModel.AtsViewModel, Dock = DockStyle.Fill, Visible = false };
                    adaptiveConfigurator.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    solarConfigurator.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    var configurators = new Panel();
                    configurators.Controls.Add(adaptiveConfigurator);
                    configurators.Controls.Add(solarConfigurator);
                    configurators.Controls.Add(atsConfigurator);
                    bindConfigurator(_viewModel, configurators);
                    // The PV command shows the solar plant configurator in the panel, ATS the ATS one, the others the adaptive one.
                    _viewModel.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName != nameof(_viewModel.ConfiguratorType)) return;
                        solarConfigurator.Visible = _viewModel.ConfiguratorType == ConfiguratorType.Solar;
                        atsConfigurator.Visible = _viewModel.ConfiguratorType == ConfiguratorType.Ats;
                        // Any other type, Load included, leaves the adaptive one visible in the
                        // panel; with Load, bindConfigurator hides the whole panel and shows the
                        // load configurator instead.
                        adaptiveConfigurator.Visible = _viewModel.ConfiguratorType != ConfiguratorType.Solar && _viewModel.ConfiguratorType != ConfiguratorType.Ats;
                    };
                    // These four commands follow the navigation, load and transfer commands that
                    // bindConfigurator has already added to the commands panel.
                    addCommand(SharedLocals.Adaptive, _viewModel.ShowAdaptiveConfigurator);
                    addCommand("PV", _viewModel.ShowSolarConfigurator);
                    addCommand("ATS", _viewModel.ShowAtsConfigurator);
                    addCommand("...", _viewModel.ShowSpecialistParams);
                }
            }
        }

        public override void OnLoad()
        {
            // Before a view model is set there is nothing to poll.
            _viewModel?.ConfigurePoll();
        }
    }
}
