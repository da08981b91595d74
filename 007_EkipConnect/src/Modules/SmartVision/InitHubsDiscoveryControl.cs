/*
 * Builds the discovery frame for the replacement hub: manual and automatic discovery buttons, a
 * progress label in percent, a list of the hubs found, the chosen hub's name and a password box,
 * then Back, Next and Cancel. The list writes its selection back to the view model's SelectedHub.
 * Next is enabled only while AllowNextStep is true, and the navigation buttons only raise events
 * for the host.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The frame that finds the new hub of a replacement: discovery, the hubs found, and the new
    /// hub's activation password.
    /// </summary>
    public class InitHubsDiscoveryControl : RightFrameControl
    {
        private InitHubsDiscoveryViewModel _viewModel;

        public InitHubsDiscoveryViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                clear();
                if (_viewModel == null)
                {
                    return;
                }
                // The discovery calls are awaited inside async lambdas, so the click handler
                // returns while discovery runs and the progress label can update.
                addButton(SmartVisionLocals.ManualDiscovery, async (s, e) => await _viewModel.StartManualDiscovery());
                addButton("Auto discovery", async (s, e) => await _viewModel.StartAutoDiscovery());
                addLabel(_viewModel, nameof(InitHubsDiscoveryViewModel.DiscoveryProgress), "{0}%");
                var hubs = new ListBox { Width = 320, Height = 120, DisplayMember = nameof(HubViewModel.Caption) };
                hubs.DataSource = _viewModel.HubCollection;
                // With no selection, SelectedItem is null and the as-cast passes null on, so the
                // view model then has no selected hub.
                hubs.SelectedIndexChanged += (s, e) => _viewModel.SelectedHub = hubs.SelectedItem as HubViewModel;
                Controls[0].Controls.Add(hubs);
                addLabel(_viewModel, nameof(InitHubsDiscoveryViewModel.HubName));
                addText(_viewModel, nameof(InitHubsDiscoveryViewModel.NewHubPassword));
                addButton("Back", (s, e) => BackClick?.Invoke(this, EventArgs.Empty));
                var next = addButton("Next", (s, e) => NextClick?.Invoke(this, EventArgs.Empty));
                DataBinder.SetBinding(next, "Enabled", _viewModel, nameof(InitHubsDiscoveryViewModel.AllowNextStep), BindingType.OneWay);
                addButton(SharedLocals.Cancel, (s, e) => CloseClick?.Invoke(this, EventArgs.Empty));
            }
        }

        public event EventHandler CloseClick;
        public event EventHandler NextClick;
        public event EventHandler BackClick;
    }
}
