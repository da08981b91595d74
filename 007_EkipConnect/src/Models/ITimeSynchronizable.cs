/*
 * Single-command contract for objects whose time can be synchronized.
 */
namespace EkipConnect.Models
{
    public interface ITimeSynchronizable
    {
        void SynchronizeTime();
    }
}
