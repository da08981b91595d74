using System;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Diagram of the edit page: the rules of the project, one drawn at a time. Before the system
    /// is saved or printed it asks its view to store each rule's drawing in the rule.
    /// </summary>
    public class DiagramViewModel : ProjectChildViewModel
    {
        public event EventHandler SetRulesGraphicDetails;

        public void RiseSetRulesGraphicDetails()
        {
            SetRulesGraphicDetails?.Invoke(this, EventArgs.Empty);
        }
    }
}
