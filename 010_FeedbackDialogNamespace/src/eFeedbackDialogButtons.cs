namespace FeedbackDialogNamespace
{
    /// <summary>
    /// Buttons of the FeedbackDialog.
    /// </summary>
    public enum eFeedbackDialogButtons
    {
        /// <summary>
        /// No action available.
        /// </summary>
        Nothing =0,
        /// <summary>
        /// Ok radio button.
        /// </summary>
        Ok = 1,
        /// <summary>
        /// Cancel radio button.
        /// </summary>
        Cancel = 2,
        /// <summary>
        /// OK and Cancel radio buttons combination.
        /// </summary>
        OkCancel = 3,
        /// <summary>
        /// Custom1 radio button.
        /// </summary>
        Custom1 = 4,
        /// <summary>
        /// Custom1 and Custom2 radio buttons combination.
        /// </summary>
        Custom1e2 = 5,
        /// <summary>
        /// Custom1 and Cancel radio buttons combination.
        /// </summary>
        Custom1Cancel = 6,
        /// <summary>
        /// Custom1 Custom2 and Cancel radio buttons combination.
        /// </summary>
        Custom1e2Cancel = 7
    }
}
