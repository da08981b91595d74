/*
 * This is an empty UpdateInfo subtype; FirmwarePage.MainboardModules selects these entries from
 * InfoCollection by type.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class MainboardUpdateInfo : UpdateInfo
    {

    }
}
