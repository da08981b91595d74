namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// Outcome of an import or export run; the completion page is bound to both members.
    /// </summary>
    public class CompletionInfo : ViewModelBase
    {
        private CompletionKind _completionKind;
        private string _message;

        public CompletionKind CompletionKind
        {
            get { return _completionKind; }
            set { SetProperty(ref _completionKind, value); }
        }

        public string Message
        {
            get { return _message; }
            set { SetProperty(ref _message, value); }
        }
    }
}
