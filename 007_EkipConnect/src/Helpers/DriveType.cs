/*
 * Drive kinds with explicit unsigned codes, Unknown being zero and RamDisk six.
 */
namespace EkipConnect.Helpers
{
    public enum DriveType : uint
    {
        Unknown = 0x0000,
        NoRootDirectory = 0x0001,
        RemovableDisk = 0x0002,
        LocalDisk = 0x0003,
        NetworkDrive = 0x0004,
        CompactDisk = 0x0005,
        RamDisk = 0x0006
    }
}
