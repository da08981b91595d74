/*
 * Pairs an action's name with a delay applied after it executes.
 */
namespace EkipConnect.Models
{
    public class ActionInfo
    {
        public string Name { get; set; }

        public int DelayAfterExecute { get; set; }
    }
}
