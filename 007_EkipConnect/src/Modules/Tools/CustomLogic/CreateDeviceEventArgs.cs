using System;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// A device dragged or dropped onto the system sheet.
    /// </summary>
    public class CreateDeviceEventArgs : EventArgs
    {
        public CreateDeviceEventArgs(DeviceInfo deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }

        public DeviceInfo DeviceInfo { get; }
    }
}
