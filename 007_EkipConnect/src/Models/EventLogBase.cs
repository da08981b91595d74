using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// Event log of a device: the events read from its history page and the catalogue that
    /// describes each event code.
    /// </summary>
    public abstract class EventLogBase : DeviceBindableBase
    {
        protected readonly EventInfoCollection _eventInfos = new EventInfoCollection();
        protected readonly ObservableCollection<DeviceEvent> _events = new ObservableCollection<DeviceEvent>();

        protected EventLogBase(Device device)
        {
            ParentDevice = device;
        }

        public ObservableCollection<DeviceEvent> Events => _events;

        public EventInfoCollection EventInfos => _eventInfos;
    }

    /// <summary>
    /// Description and kind of one event code.
    /// </summary>
    public class EventInfo
    {
        public int EventCode { get; set; }

        public string Description { get; set; }

        public EventKind EventKind { get; set; }
    }
}
