using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// What the status widget shows: the third segment only when its view model asks.
    /// </summary>
    public class WidgetStatusOptionsView : NotifyPropertyChangedBase
    {
        private bool _showThirdSegment;

        public bool ShowThirdSegment
        {
            get { return _showThirdSegment; }
            set { SetProperty(ref _showThirdSegment, value); }
        }
    }
}
