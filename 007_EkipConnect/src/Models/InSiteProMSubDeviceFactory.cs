/*
 * Maps a sub-device type to its DeviceFamily code, builds the device through DeviceFactory, and
 * returns it cast to InSiteProMSubDevice. Any type other than IOModule or Meter gives null. The as
 * cast also gives null if the built device is not an InSiteProMSubDevice, so callers must check
 * the result.
 */
namespace EkipConnect.Models
{
    public static class InSiteProMSubDeviceFactory
    {
        public static InSiteProMSubDevice Create(InSiteProMSubDeviceType deviceType)
        {
            Device subDevice;

            switch (deviceType)
            {
                case InSiteProMSubDeviceType.IOModule:
                    subDevice = DeviceFactory.Build(DeviceFamily.IN_SITE_PROM_IO_MODULE);
                    break;
                case InSiteProMSubDeviceType.Meter:
                    subDevice = DeviceFactory.Build(DeviceFamily.IN_SITE_PROM_METER);
                    break;
                default:
                    subDevice = null;
                    break;
            }

            return subDevice as InSiteProMSubDevice;
        }
    }
}
