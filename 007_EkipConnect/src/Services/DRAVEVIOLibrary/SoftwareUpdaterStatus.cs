/*
 * Software updater states numbered 0 to 3 in declaration order, starting from Idle.
 */
namespace EkipConnect.Services.DRAVEVIOLibrary
{
    public enum SoftwareUpdaterStatus
    {
        Idle,
        CheckLibraryVersion,
        DownloadSoftware,
        UpdateSoftware
    }
}
