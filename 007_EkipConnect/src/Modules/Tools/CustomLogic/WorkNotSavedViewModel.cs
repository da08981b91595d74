/*
 * Flyout content that asks whether to save unsaved work, holding the prompt text and offering save
 * and don't-save buttons.
 */
using DevExpress.Mvvm.DataAnnotations;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class WorkNotSavedViewModel : SmallFlyoutContainerViewModel
    {
        public WorkNotSavedViewModel(string text)
        {
            Text = text;
        }

        public override ButtonSetup ButtonSetup { get { return ButtonSetup.SaveDontSave; } }

        public string Text { get; set; }

    }
}
