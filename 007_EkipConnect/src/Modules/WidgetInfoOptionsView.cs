using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    public class WidgetInfoOptionsView : NotifyPropertyChangedBase
    {
        private bool _showRightInfos;

        /// <summary>
        /// Shows the right-hand information column of the widget; off by default.
        /// </summary>
        public bool ShowRightInfos
        {
            get => _showRightInfos;
            set => SetProperty(ref _showRightInfos, value, nameof(ShowRightInfos));
        }
    }
}
