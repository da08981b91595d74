namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// Kind of test: an injection of the test signals, or a trip test of the breaker.
    /// </summary>
    public enum TestType
    {
        SignalInjection,
        TripTest
    }

    /// <summary>
    /// Outcome of a test run.
    /// </summary>
    public enum TestResultType
    {
        None,
        Success,
        Fail,
        Tripped,
        Timeout,
        Stopped,
        Failed,
        PreconditionFailed,
        CommunicationError
    }

    /// <summary>
    /// Kind of a progress message reported while a test runs.
    /// </summary>
    public enum TestInfoType
    {
        Info,
        Success,
        Warning,
        Error
    }

    /// <summary>
    /// State of the test progress screen.
    /// </summary>
    public enum TestStatus
    {
        Running,
        Completed,
        Stopped,
        PreconditionFailed,
        Error
    }
}
