using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// What the information widget shows: the right-hand list only when its view model asks.
    /// </summary>
    public class WidgetInfoOptionsView : NotifyPropertyChangedBase
    {
        private bool _showRightInfos;

        public bool ShowRightInfos
        {
            get { return _showRightInfos; }
            set { SetProperty(ref _showRightInfos, value); }
        }
    }
}
