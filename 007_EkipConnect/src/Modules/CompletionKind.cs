namespace EkipConnect.Modules
{
    /// <summary>
    /// How a wizard's job ended; the completion page picks its text and image from it.
    /// </summary>
    public enum CompletionKind
    {
        Success,
        Warning,
        Error,
        Stopped,
        Cancel
    }
}
