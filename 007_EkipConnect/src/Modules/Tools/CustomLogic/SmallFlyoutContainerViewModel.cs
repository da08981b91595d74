/*
 * The base for small flyouts: three enable flags for the left, center and right buttons, all on by
 * default, and an abstract ButtonSetup that each subclass uses to choose which buttons appear.
 */
namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class SmallFlyoutContainerViewModel : ViewModelBase
    {
        private bool _btnRightEnabled = true;
        public bool BtnRightEnabled
        {
            get => _btnRightEnabled;
            set => SetProperty(ref _btnRightEnabled, value);
        }

        private bool _btnLeftEnabled = true;
        public bool BtnLeftEnabled
        {
            get => _btnLeftEnabled;
            set => SetProperty(ref _btnLeftEnabled, value);
        }

        private bool _btnCenterEnabled = true;
        public bool BtnCenterEnabled
        {
            get => _btnCenterEnabled;
            set => SetProperty(ref _btnCenterEnabled, value);
        }

        /// <summary>
        /// Every subclass must choose a layout. All of the subclasses in these files return
        /// OkCancel.
        /// </summary>
        public abstract ButtonSetup ButtonSetup { get; }
    }
}
