/*
 * Holds the two texts as plain properties and raises PropertyChanged only for the acceptance
 * flags, through SetProperty. A view therefore has to read the texts itself when it binds.
 */
namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Terms in two parts, each accepted on its own.
    /// </summary>
    public class TermsViewModel : ViewModelBase
    {
        private bool _acceptPart1;
        private bool _acceptPart2;

        public string Part1Text { get; set; }

        public string Part2Text { get; set; }

        public bool AcceptPart1
        {
            get => _acceptPart1;
            set => SetProperty(ref _acceptPart1, value, nameof(AcceptPart1));
        }

        public bool AcceptPart2
        {
            get => _acceptPart2;
            set => SetProperty(ref _acceptPart2, value, nameof(AcceptPart2));
        }
    }
}
