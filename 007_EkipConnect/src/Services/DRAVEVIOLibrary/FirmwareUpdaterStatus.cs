/*
 * Firmware updater states: Idle is 0, and each other member names a separate firmware download
 * step.
 */
namespace EkipConnect.Services.DRAVEVIOLibrary
{
    public enum FirmwareUpdaterStatus
    {
        Idle,
        DownloadFirmwareGardetix,
        DownloadFirmwareGardetixAlternative,
        DownloadFirmwareVittuone,
        DownloadFirmwareFinland
    }
}
