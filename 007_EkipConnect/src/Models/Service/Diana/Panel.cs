/*
 * Keeps a panel's equipment in two serialized lists, connected and not connected, plus a Devices
 * list that is derived from them and excluded from XML. Any change to either list rebuilds Devices
 * with connected equipment first, then the rest. PanelCollection is a bindable list of panels.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace EkipConnect.Models.Service.Diana
{
    public class Panel
    {
        public EquipmentCollection NotConnectedDevices { get; } = new EquipmentCollection();
        public EquipmentCollection ConnectedDevices { get; } = new EquipmentCollection();

        [XmlIgnore]
        public EquipmentCollection Devices { get; } = new EquipmentCollection();
        public Panel()
        {
            NotConnectedDevices.ListChanged += (s, e) => updateDevices();
            ConnectedDevices.ListChanged += (s, e) => updateDevices();
        }

        public string Name { get; set; }
        public string ImageFilename { get; set; }
        public bool IsConnected(Equipment equipment)
        {
            return ConnectedDevices.Any(x => x == equipment);
        }

        /// <summary>
        /// Clears and refills instead of patching, so after each change Devices follows the order
        /// of the two source lists, and Union skips equipment that is already added.
        /// </summary>
        private void updateDevices()
        {
            Devices.Clear();

            foreach (Equipment equipment in ConnectedDevices.Union(NotConnectedDevices))
            {
                Devices.Add(equipment);
            }
        }
    }

    public class PanelCollection : BindingList<Panel>
    {
        public PanelCollection()
        {

        }
    }
}
