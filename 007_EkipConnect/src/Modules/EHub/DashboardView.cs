/*
 * Shows an E-Hub's picture, device type, the addresses of its two Ethernet interfaces and a
 * read-only grid of connected clients. The constructor builds the controls. Assigning ViewModel
 * fills them from its Hub. The picture and type are copied once. Each Ethernet label is bound to
 * its interface's IpAddress, so it follows later changes. The grid takes the view model's
 * ConnectedClients list as its data source.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// The E-Hub's dashboard: the picture and type of the hub, the address of each Ethernet
    /// interface and the table of connected clients.
    /// </summary>
    public class DashboardView : ModuleBase
    {
        private DashboardViewModel _viewModel;
        private readonly PictureEdit pictureHub;
        private readonly LabelControl lblDeviceType;
        private readonly LabelControl lblEthernet1;
        private readonly LabelControl lblEthernet2;
        private readonly GridControl gridClients;

        public DashboardView()
        {
            pictureHub = new PictureEdit { Dock = DockStyle.Left, Width = 160, Name = "pictureHub" };
            lblDeviceType = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Name = "lblDeviceType" };
            lblEthernet1 = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Name = "lblEthernet1" };
            lblEthernet2 = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Name = "lblEthernet2" };
            gridClients = new GridControl { Dock = DockStyle.Fill, Name = "gridClients" };
            var view = new GridView();
            gridClients.MainView = view;
            // The grid has a single column, the IpAddress of each ConnectedClient, and the view is
            // read-only with no group panel or row indicator.
            view.Columns.Add(new GridColumn { FieldName = nameof(ConnectedClient.IpAddress), Caption = SharedLocals.IPAddress, Visible = true });
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;

            var panelTop = new Panel { Dock = DockStyle.Top, Height = 120 };
            var panelTexts = new Panel { Dock = DockStyle.Fill };
            // Docked controls are laid out from the last one added, so lblDeviceType sits on top,
            // then Ethernet 1, then Ethernet 2; likewise pictureHub takes the left edge before the
            // texts fill, and panelTop takes the top before the grid fills.
            panelTexts.Controls.Add(lblEthernet2);
            panelTexts.Controls.Add(lblEthernet1);
            panelTexts.Controls.Add(lblDeviceType);
            panelTop.Controls.Add(panelTexts);
            panelTop.Controls.Add(pictureHub);
            Controls.Add(gridClients);
            Controls.Add(panelTop);
        }

        public override string Caption => SharedLocals.Dashboard;

        public DashboardViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does nothing.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // A null view model leaves whatever was last shown in place.
            if (_viewModel == null) return;

            var hub = _viewModel.Hub;
            pictureHub.Image = hub.MediumImage;
            lblDeviceType.Text = hub.DeviceType;
            bindInterface(lblEthernet1, hub.Ethernet1);
            bindInterface(lblEthernet2, hub.Ethernet2);
            gridClients.DataSource = _viewModel.ConnectedClients;
        }

        private static void bindInterface(LabelControl label, CommunicationInterface ethernet)
        {
            // The converter runs on each IpAddress value and prefixes the interface's Name, read
            // at that moment, with a colon and a space.
            DataBinder.SetBinding(label, "Text", ethernet, nameof(CommunicationInterface.IpAddress), BindingType.OneWay,
                value => ethernet.Name + ": " + value);
        }
    }
}
