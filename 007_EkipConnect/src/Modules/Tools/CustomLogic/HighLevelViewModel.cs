/*
 * Asks to navigate to the edit view by raising NavigateToChild with target "Edit".
 */
using System;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class HighLevelViewModel : ProjectChildViewModel
    {
        public void NavigateToEdit() => NavigateToChild?.Invoke(this, new NavigateToInfo() { Target = "Edit" });

        public event EventHandler<NavigateToInfo> NavigateToChild;
    }
}
