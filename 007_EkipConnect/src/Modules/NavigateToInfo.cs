/*
 * Describes one navigation step, its target and data, optionally chained to a following step.
 */
namespace EkipConnect.Modules
{
    public class NavigateToInfo
    {
        public string Target { get; set; }

        public object Data { get; set; }

        public NavigateToInfo Next { get; set; }
    }
}
