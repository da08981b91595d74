/*
 * This is an empty UpdateInfo subtype; FirmwarePage.ExternalModules selects these entries from
 * InfoCollection by type.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class ExternalModuleUpdateInfo : UpdateInfo
    {
    }
}
