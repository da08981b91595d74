/*
 * Abstract Emax2Display base with a protected constructor, so only subclasses are created.
 */
namespace EkipConnect.Models
{
    public abstract class XT : Emax2Display
    {
        protected XT()
        {
        }
    }
}
