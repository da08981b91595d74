namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Base for wizard steps in this tool; each concrete step supplies its Title.
    /// </summary>
    public abstract class SystemWizardViewModel : WizardViewModelBase
    {
        #region Ctors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemWizardViewModel" /> class.
        /// </summary>
        protected SystemWizardViewModel() { }

        #endregion Ctors

        #region Properties

        public abstract string Title { get; }

        #endregion Properties
    }
}
