/*
 * Base for view models tied to one device; the view model is valid only while that exact object is
 * the session's selected device.
 */
namespace EkipConnect.Modules
{
    using EkipConnect.Models;

    public abstract class DeviceViewModel : ViewModelBase
    {
        protected Device _device;

        protected DeviceViewModel(Device device)
        {
            _device = device;
        }

        public override bool IsValid => object.ReferenceEquals(_device, Session.Devices.SelectedDevice);
    }
}
