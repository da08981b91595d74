/*
 * Marks a type that exposes a FirmwareUpdater, so callers can reach its update logic without
 * knowing the concrete type.
 */
namespace EkipConnect.Models.Firmware
{
    public interface IFirmwareUpdatable
    {
        FirmwareUpdater FirmwareUpdater { get; }
    }
}
