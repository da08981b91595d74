/*
 * Abstract, empty base for meters hosted by a PDU.
 */
namespace EkipConnect.Models
{
    public abstract class PDUMeter : SubDevice
    {
    }
}
