/*
 * Shows one maintenance: a title, the client information page, and the devices of the selected
 * panel with Open, Upload and Report buttons. Each button acts only when an Equipment item is
 * selected, and passes its Id to the view model's Panels. The title and device list are filled
 * each time the page becomes loaded with a maintenance set. The client page is loaded and unloaded
 * along with this view.
 */
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// One maintenance: its title, the client information page and the selected panel's devices,
    /// whose records Open edits, Upload sends and Report saves as a PDF.
    /// </summary>
    public class MaintenanceView : DianaChildView
    {
        /// <summary>
        /// HTML strings are allowed so the colour tags in the view model's Title render;
        /// AutoSizeMode None keeps the fixed 24-pixel height.
        /// </summary>
        private readonly DevExpress.XtraEditors.LabelControl _lblTitle = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None, Height = 24, AllowHtmlString = true };
        private readonly ClientInfoView _clientInfoView = new ClientInfoView { Dock = DockStyle.Fill };
        private readonly ListBox _lstDevices = new ListBox { Dock = DockStyle.Bottom, Height = 120, DisplayMember = "Name" };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private readonly Button _btnOpen = new Button { Text = SharedLocals.Open, AutoSize = true };
        private readonly Button _btnUpload = new Button { Text = "Upload", AutoSize = true };
        private readonly Button _btnReport = new Button { Text = "Report", AutoSize = true };
        private MaintenanceViewModel _viewModel;

        public MaintenanceView()
        {
            _commands.Controls.AddRange(new Control[] { _btnOpen, _btnUpload, _btnReport });
            // The client page is added first to fill what is left. The title docks at the top, the
            // command row at the very bottom, and the device list just above it.
            Controls.Add(_clientInfoView);
            Controls.Add(_lstDevices);
            Controls.Add(_commands);
            Controls.Add(_lblTitle);
            _btnOpen.Click += (s, e) => { if (_lstDevices.SelectedItem is Equipment equipment) _viewModel?.Panels.NavigateToDeviceMaintenance(equipment.Id); };
            _btnReport.Click += (s, e) => { if (_lstDevices.SelectedItem is Equipment equipment) _viewModel?.Panels.GenerateDeviceMaintenanceReport(equipment.Id); };
            // ConfigureAwait(true) resumes the handler on the UI thread after the upload.
            _btnUpload.Click += async (s, e) => { if (_lstDevices.SelectedItem is Equipment equipment && _viewModel != null) await _viewModel.Panels.UploadDeviceMaintenance(equipment.Id).ConfigureAwait(true); };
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
            // With no selected panel the source is null and the list is empty.
            if (Loaded && _viewModel?.Maintenance != null)
            {
                _lblTitle.Text = _viewModel.Title;
                _lstDevices.DataSource = _viewModel.Panels.SelectedPanel?.Devices;
            }
            // Passed on whether or not a maintenance is set.
            _clientInfoView.Loaded = Loaded;
        }
    }
}
