/*
 * Shows one device's maintenance as two tabs hosting the general and breaker pages, under a title
 * and above Save and Back buttons. Setting the view model hands each page its child view model.
 * This view's Loaded state is passed on to both pages. Save calls the view model's Save, and Back
 * asks it to navigate to "Maintenance".
 */
using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// One device's maintenance: its title, its pages (general information, breaker), Save and Back
    /// to the maintenance.
    /// </summary>
    public class DeviceMaintenanceView : DianaChildView
    {
        private readonly Label _lblTitle = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly GeneralInfoView _generalInfoView = new GeneralInfoView { Dock = DockStyle.Fill };
        private readonly BreakerInfoView _breakerInfoView = new BreakerInfoView { Dock = DockStyle.Fill };
        private readonly TabControl _pages = new TabControl { Dock = DockStyle.Fill };
        private readonly Button _btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom };
        private readonly Button _btnBack = new Button { Text = "Back", Dock = DockStyle.Bottom };
        private DeviceMaintenanceViewModel _viewModel;

        public DeviceMaintenanceView()
        {
            // The keys given here are what the next two lines use to find each page.
            _pages.TabPages.Add("GeneralInfo", "General info");
            _pages.TabPages.Add("BreakerInfo", "Breaker info");
            _pages.TabPages["GeneralInfo"].Controls.Add(_generalInfoView);
            _pages.TabPages["BreakerInfo"].Controls.Add(_breakerInfoView);
            // The tab control is added first so the docked buttons and title are laid out before
            // it fills what remains; Back, added after Save, sits below it at the bottom.
            Controls.Add(_pages);
            Controls.Add(_btnSave);
            Controls.Add(_btnBack);
            Controls.Add(_lblTitle);
            _btnSave.Click += (s, e) => _viewModel?.Save();
            _btnBack.Click += (s, e) => _viewModel?.NavigateTo("Maintenance");
        }

        public DeviceMaintenanceViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                {
                    _generalInfoView.ViewModel = _viewModel.GeneralInfo;
                    _breakerInfoView.ViewModel = _viewModel.BreakerInfo;
                    // The title is set only when DeviceMaintenanceChanged is raised, not when the
                    // view model is assigned.
                    _viewModel.DeviceMaintenanceChanged += (s, e) => _lblTitle.Text = _viewModel.Title;
                }
            }
        }

        protected override void OnLoadedChanged()
        {
            // Both pages get the same state, so the hidden tab is also loaded or unloaded with
            // this view.
            _generalInfoView.Loaded = Loaded;
            _breakerInfoView.Loaded = Loaded;
        }
    }
}
