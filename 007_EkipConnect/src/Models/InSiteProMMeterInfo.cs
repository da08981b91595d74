/*
 * Meter-specific info type that adds nothing to the shared sub-device info.
 */
using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    public class InSiteProMMeterInfo : InSiteProMSubDeviceInfo
    {

    }
}
