using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A device added by hand on the publishing step; it publishes itself. Gateways override
    /// DeviceCollection to publish the meters behind them.
    /// </summary>
    public class ManualDeviceViewModel : ViewModelBase
    {
        private Device _device;

        public ManualDeviceViewModel(PublishViewModel parent)
        {
            Parent = parent;
        }

        public PublishViewModel Parent { get; }

        public Device Device
        {
            get => _device;
            set
            {
                if (_device == value)
                {
                    return;
                }
                onDeviceChanging();
                _device = value;
                if (_device != null)
                {
                    onDeviceChanged();
                }
            }
        }

        public virtual IEnumerable<DeviceAdapter> DeviceCollection =>
            Device == null ? Enumerable.Empty<DeviceAdapter>() : new[] { new DeviceAdapter(Device) };

        /// <summary>
        /// Runs while Device still returns the outgoing device.
        /// </summary>
        protected virtual void onDeviceChanging()
        {
        }

        protected virtual void onDeviceChanged()
        {
            OnPropertyChanged(nameof(Device));
        }
    }
}
