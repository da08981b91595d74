using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Where a navigation to the project page goes: the project to open and, when given, the rule
    /// to select in it.
    /// </summary>
    public class NavigateToProjectData
    {
        public Project DestinationProject { get; set; }

        public Rule DestinationRule { get; set; }
    }
}
