/*
 * Gives read and write access to an object's MapItem.
 */
namespace EkipConnect.Models
{
    public interface IMappable
    {
        MapItem MapItem { get; set; }
    }
}
