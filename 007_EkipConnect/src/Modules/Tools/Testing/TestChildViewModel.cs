/*
 * Base for view models inside the test tool. It exposes the selected session's name, refreshes it
 * when the session changes, and lets a child ask its host to navigate by name through
 * NavigateToChild.
 */
using System;
using EkipConnect.Services.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public abstract class TestChildViewModel : ViewModelBase
    {
        protected TestChildViewModel()
        {
            // Removed again in Dispose; an instance must be disposed to end this subscription.
            TestHistoryManager.SelectedSessionChanged += onSelectedSessionChanged;
        }

        #region public properties

        /// <summary>
        /// Empty string when no session is selected.
        /// </summary>
        public string SessionName => TestHistoryManager.SelectedSession?.Name ?? string.Empty;

        #endregion

        #region public methods

        public void NavigateTo(string childName)
        {
            NavigateToChild?.Invoke(this, childName);
        }

        protected virtual void onSelectedSessionChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(SessionName));
        }

        #endregion 

        #region events

        public event EventHandler<string> NavigateToChild;

        #endregion

        #region clean

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                TestHistoryManager.SelectedSessionChanged -= onSelectedSessionChanged;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
