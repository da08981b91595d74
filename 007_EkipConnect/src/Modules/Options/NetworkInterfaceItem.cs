/*
 * Wraps a NetworkInterface so a list can show it by its description while keeping the adapter
 * itself available.
 */
using System.Net.NetworkInformation;

namespace EkipConnect.Modules.Options
{
    internal class NetworkInterfaceItem
    {
        private readonly NetworkInterface m_adapter;

        public NetworkInterfaceItem(NetworkInterface adapter)
        {
            m_adapter = adapter;
        }

        public NetworkInterface Adapter => m_adapter;

        public override string ToString()
        {
            return m_adapter.Description;
        }
    }
}
