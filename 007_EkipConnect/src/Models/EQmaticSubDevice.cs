/*
 * Common abstract base that the factory's four sub-device types derive from.
 */
namespace EkipConnect.Models
{
    public abstract class EQmaticSubDevice : SubDevice
    {
        protected EQmaticSubDevice()
        {
        }
    }
}
