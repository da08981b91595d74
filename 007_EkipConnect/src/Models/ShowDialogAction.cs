/*
 * Action that builds a view model for the selected device and shows it in a flyout dialog of the
 * given type. The dialog's result decides both the return value and ContinueSequence.
 */
using EkipConnect.Modules;
using EkipConnect.Services.Dialogs;
using System.Windows.Forms;

namespace EkipConnect.Models
{
    public class ShowDialogAction : CustomAction
    {
        bool _continueSequence = true;

        public ShowDialogAction(DialogType dialogType)
        {
            DialogType = dialogType;
        }

        public DialogType DialogType { get; }

        public override bool ContinueSequence => _continueSequence;

        public ViewModelBase ViewModel { get; protected set; }

        /// <summary>
        /// Subclasses override this to supply their own view model; by default the factory is used,
        /// which may return null.
        /// </summary>
        protected virtual void buildViewModel(Device device)
        {
            ViewModel = new ShowDialogViewModelFactory().CreateViewModel(DialogType, device);
        }

        public override bool Execute()
        {
            buildViewModel(Session.Devices.SelectedDevice);
            var result = DialogService.ShowFlyoutDialog(DialogType, ViewModel);
            // Both values are true only when the dialog returns OK, so any other result stops the
            // sequence.
            return _continueSequence = result == DialogResult.OK;
        }
    }
}
