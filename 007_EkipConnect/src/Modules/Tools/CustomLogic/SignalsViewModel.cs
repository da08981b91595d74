/*
 * Base class for views that list a project's signals. Subclasses supply the rows and how they
 * load, and the rows reload whenever the project changes. Each public action takes a signal row
 * and acts by signal kind. An input can be replaced or have its programmable status edited, and an
 * output can be routed to a physical output. Any signal can jump to the next rule that uses it.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class SignalsViewModel : ProjectChildViewModel
    {
        protected SignalsViewModel() => subscribeToModelChanges();

        public abstract SignalRowCollection SignalRows { get; }

        protected abstract void loadSignalsRows();

        /// <summary>
        /// Null when the selected device does not implement the custom logic provider interface.
        /// </summary>
        public Models.CustomLogic.ICustomLogicProvider CustomLogicProvider =>
            Session.Devices.SelectedDevice is Models.CustomLogic.ICustomLogicProvider ? Session.Devices.SelectedDevice as Models.CustomLogic.ICustomLogicProvider : null;

        private void subscribeToModelChanges() =>
            ProjectChanged += (s, e) => loadSignalsRows();

        /// <summary>
        /// On OK, the source's alias moves to the destination. Every input node in every rule that
        /// used the source mnemonic is then pointed at the destination info.
        /// </summary>
        void replaceInput(InputSignalInfo sourceInfo)
        {
            using (ReplaceSignalViewModel viewModel = new ReplaceSignalViewModel() { Project = _project, SourceMnemonic = sourceInfo.Mnemonic })
            {
                if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, viewModel, SharedLocals.ReplaceSignal, shownTask: null) == DialogResult.OK)
                {
                    var destinationInfo = Project.InfoRepository.Signals.OfType<InputSignalInfo>().FirstOrDefault(x => x.Mnemonic == viewModel.DestinationMnemonic);
                    destinationInfo.Alias = sourceInfo.Alias;
                    // Cleared after copying, so the alias sits on only one signal.
                    sourceInfo.Alias = null;

                    foreach (var input in _project.Rules.SelectMany(x => x.Nodes).OfType<InputSignal>().Where(x => x.Mnemonic == sourceInfo.Mnemonic))
                        input.Info = destinationInfo;
                }
            }
        }

        void writePhysicalOutput(OutputSignalInfo outputInfo)
        {
            //get data
            var setting = Project.ProjectSettings.PhysicalOutputSettings[outputInfo.PhysicalOutputSource];
            // Uses the same rule as the settings editor: unassigned device outputs, plus the one
            // this setting already holds.
            var outputs = Project.DeviceInfo.DigitalOutputsForCustomLogic.Select(x => x.FullName).Except(Project.ProjectSettings.PhysicalOutputSettings.Select(x => x.DigitalOutputFullName));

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
                setting.RelatedSignal.Name), shownTask: null) == DialogResult.OK)
            {
                setting.ContactType = viewModel.ContactType;
                setting.DigitalOutputFullName = viewModel.SelectedDigitalOutputFullName;
                setting.Set = true;
            }
        }

        public void ReplaceSignal(SignalRow sourceRow) {

            var source = sourceRow.Signal;
            // Signals other than inputs are ignored.
            if (source is InputSignalInfo) replaceInput(source as InputSignalInfo);

        }

        public void WriteSignal(SignalRow signalRow)
        {
            var signal = signalRow.Signal;
            // Only output signals can be written to a physical output; other signals are ignored.
            if (signal is OutputSignalInfo) writePhysicalOutput(signal as OutputSignalInfo);
        }

        public void NavigateToRule(SignalRow signalRow)
        {
            var ruleMnemonics = _project.Rules.Select(x => x.Id);
            // Requires a rule whose Id equals SelectedRuleId, because First throws otherwise.
            int currentSelectedRuleIndex = _project.Rules.IndexOf(_project.Rules.First(x => x.Id == SelectedRuleId));

            var involevedRules = _project.Rules.Where(x => x.Nodes.OfType<Signal>().Any(y => y.Mnemonic == signalRow.Mnemonic)).Select(x => x.Id);

            // Walks the rule ids starting after the current selection and selects the first rule
            // with a Signal node of this mnemonic. For example, with rules R1 to R4, R1 selected
            // and R3 and R4 using the signal, R2 is skipped and R3 is chosen.
            foreach (string nextRule in EnumerableHelper.Cycle(ruleMnemonics, currentSelectedRuleIndex + 1))
                if (involevedRules.Contains(nextRule)) { SelectedRuleId = nextRule; break; }
        }

        public void EditProgrammableStatus(SignalRow signalRow)
        {
            var info = signalRow.Signal as InputSignalInfo;

            // Only input signals flagged as programmable status have a setting, which is found by
            // ProgrammableStatusId.
            if (info != null && info.IsProgrammableStatus)
            {
                ProgrammableStatusViewModel viewModel =
                    new ProgrammableStatusViewModel(_project.ProjectSettings.ProgrammableStatusSettings[info.ProgrammableStatusId]);

                if (DialogService.ShowFlyoutDialog(
                    DialogType.CustomLogicSmallFlyout, viewModel, string.Format(SharedLocals.NameSettings, info.Name), shownTask: null) == DialogResult.OK)
                {
                    viewModel.WriteSetting();
                }
            }
        }

        /// <summary>
        /// Returns the comma-separated names of the rules that contain this mnemonic, or an empty
        /// string when there are none.
        /// </summary>
        public string GetDetailsBySignal(SignalRow signalRow) =>
            string.Join(", ", Project.Rules.Where(x => x.Nodes.OfType<Signal>().Any(y => y.Mnemonic == signalRow.Mnemonic)).Select(x => x.Name));

        public bool GetValueBySignal(SignalRow signalRow) => signalRow.Signal.Value;
    }
}
