namespace FeedbackDialogNamespace
{
    /// <summary>
    /// Images to be shown on the dialog.
    /// </summary>
    public enum eFeedbackDialogImage
    {
        /// <summary>
        /// No image shown.
        /// </summary>
        Nothing = -1,
        /// <summary>
        /// Clessidra image.
        /// </summary>
        Clessidra = 1,
        /// <summary>
        /// Logo image.
        /// </summary>
        DRAVEVIOLogo = 2
        
    }
}
