/*
 * Names an MTQ sub-device by its family and the port it sits on.
 */
using EkipConnect.Models.MTQ;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    public class MTQSubDeviceViewModel : SubDeviceViewModel
    {
        private readonly MTQSubDevice _subdevice;

        public MTQSubDeviceViewModel(MTQSubDevice subdevice) : base(subdevice)
        {
            _subdevice = subdevice;
        }

        /// <summary>
        /// Formats family name and port number through the localized OnPort text; null without a
        /// sub-device.
        /// </summary>
        public override string DeviceName => _subdevice == null ? null : string.Format(SmartVisionLocals.OnPort, _subdevice.FamilyName, _subdevice.PortNumber);
    }
}
