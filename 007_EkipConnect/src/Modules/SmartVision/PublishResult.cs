namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Outcome of a publishing, a reactivation or a replacement; Undefined before one has run.
    /// </summary>
    public enum PublishResult
    {
        Undefined,
        Success,
        Warning,
        Failed
    }
}
