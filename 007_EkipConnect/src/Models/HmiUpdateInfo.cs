/*
 * This is an empty UpdateInfo subtype; FirmwarePage.HmiModules selects these entries from
 * InfoCollection by type.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class HmiUpdateInfo : UpdateInfo
    {
    }
}
