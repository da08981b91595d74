/*
 * Shows a device's breaker page with the poles resistance control above the accessories grid.
 * Setting the view model hands each child its own part. The poles control's visibility is taken
 * from the view model each time the page becomes loaded.
 */
using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// The breaker page of one device's maintenance: the poles resistance test (shown where the
    /// role allows it) and the accessories.
    /// </summary>
    public class BreakerInfoView : DeviceMaintenanceChildView
    {
        private readonly PolesResistanceControl _polesResistance = new PolesResistanceControl { Dock = DockStyle.Top };
        private readonly GridAccessories _accessories = new GridAccessories { Dock = DockStyle.Fill };
        private BreakerInfoViewModel _viewModel;

        public BreakerInfoView()
        {
            // The Fill grid is added before the Top control, so the grid takes only the space left
            // below it.
            Controls.Add(_accessories);
            Controls.Add(_polesResistance);
        }

        public BreakerInfoViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                _polesResistance.ViewModel = _viewModel.PolesResistance;
                _accessories.ViewModel = _viewModel.Accessories;
            }
        }

        protected override void OnLoadedChanged()
        {
            // Visibility is refreshed on loading, not when the view model is set.
            if (Loaded && _viewModel != null)
                _polesResistance.Visible = _viewModel.PolesResistanceVisible;
        }
    }
}
