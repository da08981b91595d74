/*
 * Abstract, empty base for the per-slot sub-device descriptions.
 */
using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    public abstract class SubDeviceInfo : DeviceBindableBase
    {

    }
}
