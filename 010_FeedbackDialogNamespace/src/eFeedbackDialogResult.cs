namespace FeedbackDialogNamespace
{
    /// <summary>
    /// Possible results of a dialog box.
    /// </summary>
    public enum eFeedbackDialogResult
    {
        /// <summary>
        /// To be used in case of no pressed button in the dialog box.
        /// </summary>
        Nothing = 0,
        /// <summary>
        /// Ok radio button clicked.
        /// </summary>
        Ok = 1,
        /// <summary>
        /// Cancel radio button pressed.
        /// </summary>
        Cancel = 2,
        /// <summary>
        /// Nothing pressed within specified timeout.
        /// </summary>
        Timeout = 3
    }
}
