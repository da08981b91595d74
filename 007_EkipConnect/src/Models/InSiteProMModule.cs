/*
 * IO module sub-device whose slave ID is the In-Site Pro M IO module code from DeviceFamily.
 */
namespace EkipConnect.Models
{
    public class InSiteProMModule : InSiteProMSubDevice
    {
        public override int SlaveId => DeviceFamily.IN_SITE_PROM_IO_MODULE;
    }
}
