/*
 * Abstract, empty base returned by the Pm556 sub-device factory.
 */
namespace EkipConnect.Models
{
    public abstract class Pm556SubDevice : SubDevice
    {
        
    }
}
