/*
 * Turns a Pm556 sub-device type into a device by mapping each of its five handled values to a
 * DeviceFamily code and building it through DeviceFactory. The result is returned as
 * Pm556SubDevice. Any other type value yields null, and so does a built device that is not a
 * Pm556SubDevice, because of the as cast.
 */
namespace EkipConnect.Models
{
    public static class Pm556SubDeviceFactory
    {
        public static Pm556SubDevice Create(Pm556SubDeviceType deviceType)
        {
            Device subDevice;

            switch (deviceType)
            {
                case Pm556SubDeviceType.Meter:
                    subDevice = DeviceFactory.Build(DeviceFamily.PM556_METER);
                    break;
                case Pm556SubDeviceType.Breaker:
                    subDevice = DeviceFactory.Build(DeviceFamily.PM556_BREAKER);
                    break;
                case Pm556SubDeviceType.DigitalInput:
                    subDevice = DeviceFactory.Build(DeviceFamily.PM556_DI);
                    break;
                case Pm556SubDeviceType.DigitalOutput:
                    subDevice = DeviceFactory.Build(DeviceFamily.PM556_DO);
                    break;
                case Pm556SubDeviceType.MixedInput:
                    subDevice = DeviceFactory.Build(DeviceFamily.PM556_MI);
                    break;
                // Unhandled enum values fall through to null instead of throwing.
                default:
                    subDevice = null;
                    break;
            }

            return subDevice as Pm556SubDevice;
        }
    }
}
