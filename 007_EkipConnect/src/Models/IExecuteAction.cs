/*
 * Runs an action, optionally named by methodName (null by default), returning bool.
 */
namespace EkipConnect.Models
{
    public interface IExecuteAction
    {
        bool ExecuteAction(string methodName = null);
    }

}
