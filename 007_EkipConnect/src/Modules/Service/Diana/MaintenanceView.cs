using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// One maintenance: its title and the client information page.
    /// </summary>
    public class MaintenanceView : DianaChildView
    {
        private readonly Label _lblTitle = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly ClientInfoView _clientInfoView = new ClientInfoView { Dock = DockStyle.Fill };
        private MaintenanceViewModel _viewModel;

        public MaintenanceView()
        {
            Controls.Add(_clientInfoView);
            Controls.Add(_lblTitle);
        }

        public MaintenanceViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                    _clientInfoView.ViewModel = _viewModel.ClientInfo;
            }
        }

        protected override void OnLoadedChanged()
        {
            if (Loaded && _viewModel?.Maintenance != null)
                _lblTitle.Text = _viewModel.Title;
            _clientInfoView.Loaded = Loaded;
        }
    }
}
