using System;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Base of the wizard view models: the view model decides when the page changes and raises
    /// these events; the wizard view moves its WizardControl in answer.
    /// </summary>
    public class WizardViewModelBase : ViewModelBase
    {
        public event EventHandler NextPage;
        public event EventHandler PreviousPage;
        public event EventHandler ClosePage;

        protected void nextPage()
        {
            NextPage?.Invoke(this, EventArgs.Empty);
        }

        protected void previousPage()
        {
            PreviousPage?.Invoke(this, EventArgs.Empty);
        }

        protected void closePage()
        {
            ClosePage?.Invoke(this, EventArgs.Empty);
        }
    }
}
