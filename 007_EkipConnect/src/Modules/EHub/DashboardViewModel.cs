using System.ComponentModel;
using EkipConnect.Models;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// The E-Hub's dashboard: its two Ethernet interfaces and the clients connected to it, polled
    /// while the page is shown. Both E-Hub models share it.
    /// </summary>
    public class DashboardViewModel : DashboardViewModelBase
    {
        private readonly EkipEHub _eHub;

        public DashboardViewModel(EkipEHub eHub) : base(eHub)
        {
            _eHub = eHub;
        }

        public EkipEHub Hub => _eHub;

        public BindingList<ConnectedClient> ConnectedClients => _eHub.ConnectedClients;

        public override void ConfigurePoll()
        {
            _eHub.Ethernet1.PollProperties(null);
            _eHub.Ethernet2.PollProperties(null);
            foreach (var client in _eHub.ConnectedClients)
            {
                client.PollProperties(null);
            }
        }
    }
}
