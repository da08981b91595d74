/*
 * Abstract base with an empty protected constructor; subclasses supply SlaveId.
 */
namespace EkipConnect.Models.TruOne
{
    public abstract class TruControlBase : TruOneBase
    {
        protected TruControlBase()
        {
        }
    }
}
