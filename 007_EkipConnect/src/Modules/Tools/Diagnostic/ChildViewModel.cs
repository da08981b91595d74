/*
 * Lets a child page ask its parent to switch pages by raising NavigateToChild with the target
 * child's name.
 */
using System;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class ChildViewModel : ViewModelBase
    {
        #region public methods
        public void NavigateTo(string childName)
        {
            NavigateToChild?.Invoke(this, childName);
        }
        #endregion

        #region public events
        public event EventHandler<string> NavigateToChild;
        #endregion
    }
}
