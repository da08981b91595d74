/*
 * Carries the outcome of an operation as a CompletionKind plus an optional message, which is null
 * by default; both are set only in the constructor.
 */
namespace EkipConnect.Modules.Tools.DataLogging
{
    public class CompletionInfo
    {
        public CompletionInfo(CompletionKind completionKind, string message = null)
        {
            CompletionKind = completionKind;
            Message = message;
        }

        public CompletionKind CompletionKind { get; private set; }

        public string Message { get; private set; }
    }
}
