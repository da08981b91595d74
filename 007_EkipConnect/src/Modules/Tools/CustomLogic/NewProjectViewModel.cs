/*
 * Dialog for naming a new project: the center (OK) button is enabled only while Text holds
 * something other than whitespace.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class NewProjectViewModel : SmallFlyoutContainerViewModel
    {
        private string _caption;
        private string _text;
        public NewProjectViewModel(string caption) 
        {
            Caption = caption;
            // Text is still null at this point, so the dialog opens with OK disabled.
            setOkEnabled();
        }
        public override ButtonSetup ButtonSetup => ButtonSetup.OkCancel;
        public string Caption
        {
            get => _caption;
            set => SetProperty(ref _caption, value);
        }
        public string Text
        {
            get => _text;
            set
            {
                SetProperty(ref _text, value);
                // Rechecked after every edit, so the button follows the text as the user types.
                setOkEnabled();
            }
        }

        private void setOkEnabled()
        {
            BtnCenterEnabled = !StringHelper.IsNullOrEmptyOrWhiteSpace(Text);
        }
    }
}
