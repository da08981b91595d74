using System.Threading;

namespace EkipConnect.Helpers
{
    /// <summary>
    /// What a progress dialog or bar shows: a percentage with a caption and a description, and
    /// whether the running work may be cancelled through CancellationTokenSource.
    /// </summary>
    public class ProgressViewModel : NotifyPropertyChangedBase
    {
        private int _progress;
        private string _caption;
        private string _description;
        private bool _allowCancel;

        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }

        public string Caption
        {
            get => _caption;
            set => SetProperty(ref _caption, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public bool AllowCancel
        {
            get => _allowCancel;
            set => SetProperty(ref _allowCancel, value);
        }

        public CancellationTokenSource CancellationTokenSource { get; set; }

        /// <summary>
        /// Back to the start, ready for the next run.
        /// </summary>
        public void Reset()
        {
            Progress = 0;
            Caption = null;
            Description = null;
        }
    }
}
