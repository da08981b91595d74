using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.EHub;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Presenters.EHub
{
    /// <summary>
    /// Second page of the first-generation hub's communication screen: the number of clients
    /// connected to the hub and their addresses. Unused slots (0.0.0.0) are not listed.
    /// </summary>
    public class ConnectedClients : ThemedControl
    {
        private CommunicationViewModel _viewModel;
        private readonly LabelControl lblCount;
        private readonly ListBox lstClients;

        public ConnectedClients()
        {
            lstClients = new ListBox() { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
            lblCount = new LabelControl() { Dock = DockStyle.Top };
            // The list is added before the label, so the label docks to the top first and the list
            // fills the rest.
            Controls.Add(lstClients);
            Controls.Add(lblCount);
        }

        public CommunicationViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            lstClients.BackColor = theme.SkinBackColor;
            lstClients.ForeColor = theme.SkinForeColor;
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }
            // Only ClientsCount changes trigger a redraw; address changes alone do not refresh the
            // list.
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(CommunicationViewModel.ClientsCount))
                {
                    refresh();
                }
            };
            refresh();
        }

        private void refresh()
        {
            // Change notifications may come from another thread; BeginInvoke queues refresh to run
            // again on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)refresh);
                return;
            }
            lblCount.Text = $"{EHubLocals.NumberConnectedClients}: {_viewModel.ClientsCount}";
            lstClients.Items.Clear();
            foreach (ConnectedClient client in _viewModel.ConnectedClients.Where(x => x.IpAddress != null && x.IpAddress != "0.0.0.0"))
            {
                lstClients.Items.Add(client.IpAddress);
            }
        }
    }
}
