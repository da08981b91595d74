using EkipConnect.Helpers;
using BootProtocolInfo = EkipConnect.Services.Firmware.IBootProtocol.BootProtocolInfo;

namespace EkipConnect.Models
{
    /// <summary>
    /// Marker type only; FirmwarePage.MainboardModules filters the collection by this type.
    /// </summary>
    public class MainboardUpdateInfo : UpdateInfo
    {

    }
}
