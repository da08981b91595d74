/*
 * Distinguishes AC and DC devices; acDevice is 0, the enum's default.
 */
namespace ManualTest
{
    public enum DeviceTypeEnum
    {
        dcDevice = 1,
        acDevice = 0
    }
}
