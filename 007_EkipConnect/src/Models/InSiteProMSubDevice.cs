/*
 * Abstract, empty base that lets the factory return meters and IO modules as one type.
 */
namespace EkipConnect.Models
{
    public abstract class InSiteProMSubDevice : SubDevice
    {
        
    }
}
