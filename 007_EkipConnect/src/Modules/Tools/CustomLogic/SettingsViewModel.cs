/*
 * Lists a project's programmable status settings and physical output settings as rows, and opens
 * flyout editors for them. Both row lists are rebuilt whenever the project changes. Each editor
 * works on a dialog view model and changes the setting only when the dialog returns OK.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SettingsViewModel : ProjectChildViewModel
    {
        public ProgrammableStatusRowCollection StatusRows { get; } = new ProgrammableStatusRowCollection();
        public PhysicalOutputRowCollection PhysicalOutputRows { get; } = new PhysicalOutputRowCollection();

        public SettingsViewModel() =>
            ProjectChanged += (s, e) => loadRows();

        private ProgrammableStatusSettingsCollection programmableStatusSettings => Project.ProjectSettings.ProgrammableStatusSettings;

        private PhysicalOutputSettingsCollection physicalOutputSettings => Project.ProjectSettings.PhysicalOutputSettings;

        /// <summary>
        /// False when the project has no programmable status collection or when that collection is
        /// empty.
        /// </summary>
        public bool ProgrammableStatusVisible => programmableStatusSettings is not null && programmableStatusSettings.Count > 0;

        /// <summary>
        /// Clears each list before adding, so repeated project changes do not duplicate rows. Each
        /// row wraps the live setting object.
        /// </summary>
        void loadRows()
        {
            //rows for PSS
            StatusRows.Clear();
            foreach (var setting in programmableStatusSettings) StatusRows.Add(new ProgrammableStatusRow(setting));

            //rows for physical output
            PhysicalOutputRows.Clear();
            foreach (var setting in physicalOutputSettings) PhysicalOutputRows.Add(new PhysicalOutputRow(setting));
        }

        public void OpenPhysicalOutputEditor(PhysicalOutputSetting setting)
        {
            //get data
            var outputs = Project.DeviceInfo.DigitalOutputsForCustomLogic.Select(x => x.FullName).Except(Project.ProjectSettings.PhysicalOutputSettings.Select(x => x.DigitalOutputFullName));

            // The offered outputs are the device's custom-logic outputs, minus those already
            // assigned to any setting, plus this setting's own output so it stays selectable. For
            // example, with outputs A, B, C, where A belongs to this setting and B to another, the
            // result is C then A.
            if (setting.DigitalOutputFullName != null)
                outputs = outputs.Append(setting.DigitalOutputFullName);

            //prepare and show viewmodel
            using WriteOutputViewModel viewModel = new WriteOutputViewModel()
            {
                DigitalOutputsFullNames = outputs,
                ContactType = setting.ContactType,
                SelectedDigitalOutputFullName = setting.DigitalOutputFullName
            };

            //manage event
            if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, viewModel, string.Format(SharedLocals.ProgramPhysicalOutput,
                 setting.RelatedSignal.Name), shownTask: null) == System.Windows.Forms.DialogResult.OK)
            {
                setting.ContactType = viewModel.ContactType;
                setting.DigitalOutputFullName = viewModel.SelectedDigitalOutputFullName;
                // Marks the setting as configured once the user confirms.
                setting.Set = true;
            }
        }

        public void OpenProgrammableStatusEditor(ProgrammableStatusSetting setting)
        {
            using ProgrammableStatusViewModel viewModel = new ProgrammableStatusViewModel(setting);

            if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, viewModel, string.Format(SharedLocals.NameSettings, setting.RelatedSignal.Name), shownTask: null) == System.Windows.Forms.DialogResult.OK)
            {
                // Edits are applied through WriteSetting only when the dialog returns OK.
                viewModel.WriteSetting();
            }
        }
    }
}
