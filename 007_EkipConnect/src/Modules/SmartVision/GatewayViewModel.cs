/*
 * Abstract base for gateway view models, re-exposing the inherited Device as a Models.Device;
 * subclasses supply the sub-device view-model collection and the build step.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    public abstract class GatewayViewModel : ManualDeviceViewModel
    {
        public new Models.Device Device
        {
            get => base.Device;
            set => base.Device = value;
        }

        public abstract SubDeviceViewModelCollection SubDeviceViewModelCollection { get; }

        public abstract void BuildSubDevices();

        protected GatewayViewModel(PublishViewModel parent) : base (parent)
        {

        }

    }
}
