/*
 * Drives a dialog that picks which free input signal takes over from a source signal. Setting
 * Project fills the destination list. The source details are looked up by SourceMnemonic on each
 * read, and OK is enabled only after a non-blank destination is chosen.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Models.Signalling;
using EkipConnect.Resources.Localization;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ReplaceSignalViewModel : SmallFlyoutContainerViewModel
    {
        Models.CustomLogic.Project _project;
        string _destinationMnemonic;
        public SignalRowCollection DestinationSignals { get; private set; } = new SignalRowCollection();

        /// <summary>
        /// Runs at construction so that OK starts disabled while no destination is set.
        /// </summary>
        public ReplaceSignalViewModel() => setOkEnabled();


        public Models.CustomLogic.Project Project
        {
            get => _project;
            set
            {
                _project = value;
                onSetProject();
            }
        }

        public override ButtonSetup ButtonSetup => ButtonSetup.OkCancel;

        public string SourceMnemonic { get; set; }

        public Models.CustomLogic.SignalInfo SourceSignal =>
                Project.InfoRepository.Signals.FirstOrDefault(x => x.Mnemonic == SourceMnemonic);

        public string SourceName => SourceSignal?.Name;

        public string Alias => SourceSignal?.Alias;

        public string DestinationMnemonic
        {
            get => _destinationMnemonic;
            set
            {
                SetProperty(ref _destinationMnemonic, value);
                setOkEnabled();
            }
        }

        void onSetProject()
        {
            // Collects the mnemonics of every Signal node in any rule. The query is lazy, so it is
            // evaluated again for each candidate below.
            var mnemonics = _project.Rules.SelectMany(x => x.Nodes).OfType<Models.CustomLogic.Signal>().Select(x => x.Mnemonic);
            DestinationSignals.Clear();

            // Offers only inputs that are not also outputs and are not yet used in any rule.
            foreach (var info in Project.InfoRepository.InputSignals.Where(x => !x.IsAlsoOutputSignal && !mnemonics.Contains(x.Mnemonic)))
                DestinationSignals.Add(new InputRow(info));
        }


        void setOkEnabled() => BtnCenterEnabled = !StringHelper.IsNullOrEmptyOrWhiteSpace(DestinationMnemonic);
    }
}
