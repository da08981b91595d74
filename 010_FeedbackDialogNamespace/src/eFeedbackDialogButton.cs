namespace FeedbackDialogNamespace
{
    /// <summary>
    /// Buttons of the FeedbackDialog.
    /// </summary>
    public enum eFeedbackDialogButton
    {
        /// <summary>
        /// No action available.
        /// </summary>
        Nothing = 0,
        /// <summary>
        /// Ok radio button.
        /// </summary>
        Ok = 1,
        /// <summary>
        /// Cancel radio button.
        /// </summary>
        Cancel = 2,
        /// <summary>
        /// Custom1 radio button.
        /// </summary>
        Custom1 = 3,
        /// <summary>
        /// Custom2 radio button. 
        /// If you're using it, use in combination with Custom1 radio button.
        /// </summary>
        Custom2 = 4
    }
}
