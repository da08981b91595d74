using System;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    /// <summary>
    /// Base for the pages of the embedded ATS tool; a page asks its host for another page by Id.
    /// </summary>
    public abstract class ChildViewModel : ViewModelBase
    {
        public event Action<string> NavigateToChild;

        public void NavigateTo(string childName)
        {
            NavigateToChild?.Invoke(childName);
        }
    }
}
