namespace EkipConnect.Modules
{
    /// <summary>
    /// A page hosted by WizardControl, which docks it to fill the content panel.
    /// </summary>
    public class WizardPage : ThemedControl
    {
        #region Properties

        /// <summary>
        ///     Gets or sets a description which is displayed below the wizard's title while the page is shown.
        /// </summary>
        public virtual string Description { get; set; }

        #endregion Properties
    }
}
