/*
 * Meter sub-device whose slave ID is the In-Site Pro M meter code from DeviceFamily.
 */
namespace EkipConnect.Models
{
    public class InSiteProMMeter : InSiteProMSubDevice
    {
        public override int SlaveId => DeviceFamily.IN_SITE_PROM_METER;
    }
}
