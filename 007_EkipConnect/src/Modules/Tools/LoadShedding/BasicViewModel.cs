/*
 * Transfers a basic load-shedding configuration edited in this view model to the selected device.
 * Transfer runs its guards in a fixed order: an active adaptive scheme blocks it, an Emax2 on
 * Ethernet must allow reserved writes from CAN, and the user must confirm any generators that
 * would become loads. It then requires the project to be saved to an .lds file and copies the
 * local configuration into the candidate's Basic object. A progress dialog then runs
 * WriteLoadShedding, which writes that object on a worker thread and updates the shared
 * _progressViewModel.
 */
using DevExpress.XtraBars;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class BasicViewModel : ConfiguratorViewModel
    {
        protected override LoadSheddingType LoadSheddingType => LoadSheddingType.Basic;

        public event EventHandler TryAdaptiveRequest;

        /// <summary>
        /// Shares the base field loadShedding; the getter yields null when that field holds some
        /// other load-shedding type.
        /// </summary>
        public BasicLoadShedding BasicLoadShedding
        {
            get => loadShedding as BasicLoadShedding;
            set => loadShedding = value;
        }

        /// <summary>
        /// Passed as a delegate to the progress flyout. Progress&lt;T&gt; is created on the UI
        /// thread, so each report is posted back there before it touches _progressViewModel. Only
        /// InvalidOperationException is turned into an error message; other exceptions propagate to
        /// the caller. With no candidate nothing is written.
        /// </summary>
        protected async Task WriteLoadShedding()
        {
            try
            {
                if (Candidate != null)
                {
                    var progress = new Progress<ProgressInfo>(x =>
                    {
                        _progressViewModel.Progress = x.Progress;
                        _progressViewModel.Caption = x.Caption;
                        _progressViewModel.Description = x.Description;
                    });
                    await Task.Run(() => Candidate.LoadSheddingManager.Basic.Write(progress)).ConfigureAwait(true);
                }
            }
            catch (InvalidOperationException ex)
            {
                MessageService.ShowError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Only an Emax2 reached over Ethernet is checked; every other device or channel passes.
        /// </summary>
        private bool checkReservedFromCan()
        {
            if (CandidateDevice is Emax2 emax
                && emax.CommunicationChannel == CommunicationChannel.Ethernet)
            {
                // Reads the flag from the device first, so the decision uses its current value
                // rather than a cached one.
                emax.ReservedConfiguration.ReadProperty(nameof(emax.ReservedConfiguration.ReservedWriteFromCanEnabled));
                if (emax.ReservedConfiguration.ReservedWriteFromCanEnabled == false)
                {
                    MessageService.ShowWarning(Resources.Localization.LoadSheddingLocals.TransferReservedWarning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when no generator is affected or the user answers Yes.
        /// </summary>
        private bool checkForGenerators()
        {
            // Поиск нагрузок, сконфигурированных как генераторы
            DeviceBindingHelper.ReadBindableCollection(Candidate.LoadSheddingManager.Basic.Loads, null);

            // Selects loads configured as generators on the device whose Id is also configured
            // locally. Example: one match named G1 gives the single-generator message; G1 and G2
            // give "G1 {And} G2" with the plural message.
            var generators = Candidate.LoadSheddingManager.Basic.Loads
                .Where(x => x.Configured && x.UserType == UserType.Generator)
                .Where(x => BasicLoadShedding.Loads.Where(y => y.Configured).Any(y => y.Id == x.Id));

            if (!generators.Any()) return true;

            // Нагрузки, сконфигурированные как генераторы. Выход на подтверждение
            return MessageService.ShowYesNo(generators.Count() == 1
                ? $"{generators.FirstOrDefault().Name} {LoadSheddingLocals.GeneratorBecameLoad}{Environment.NewLine}{SharedLocals.ProceedAnyway}"
                : $"{string.Join($" {SharedLocals.And} ", generators.Select(x => x.Name))} {LoadSheddingLocals.GeneratorsBecameLoads}{Environment.NewLine}{SharedLocals.ProceedAnyway}")
                == DialogResult.Yes;
        }

        public void TryAdaptive()
        {
            // Raises the event only; with no subscriber nothing happens.
            TryAdaptiveRequest?.Invoke(this, EventArgs.Empty);
        }

        public void ShowBasicConfigurator()
        {
            // The type is set before ShowConfigurator is called.
            ConfiguratorType = ConfiguratorType.Basic;
            ShowConfigurator();
        }

        /// <summary>
        /// Each failed guard returns before anything is saved, copied or written.
        /// </summary>
        public override async Task Transfer()
        {
            // Проверка на блокировку
            if (Candidate.LoadSheddingManager.IsAdaptiveActive)
            {
                MessageService.ShowWarning(LoadSheddingLocals.AdaptiveActiveTransferFail);
                return;
            }
            if(!checkReservedFromCan()) return;
            if (!checkForGenerators()) return;

            // Запрос на сохранение проекта перед выгрузкой
            if (MessageService.ShowYesNo(LoadSheddingLocals.SaveProjectBeforeTransfer) != DialogResult.Yes) return;
            // Cancelling the file dialog ends the transfer before the device copy is touched.
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Load Shedding Files (.lds)|*.lds|All Files (*.*)|*.*";
                // Default name is the type name followed by a 12-digit yyMMddHHmmss timestamp with
                // no separator.
                dialog.FileName = string.Format("{0}{1:yyMMddHHmmss}", _loadShedding.GetType().Name, DateTime.Now);
                if (dialog.ShowDialog() != DialogResult.OK) return;
                LoadSheddingSerializer.Serialize(loadShedding, dialog.FileName);
            }

            // Clears values left from an earlier transfer so the dialog starts from zero.
            _progressViewModel.Reset();
            // Must precede the dialog, because WriteLoadShedding writes
            // Candidate.LoadSheddingManager.Basic, not the local copy.
            LoadSheddingBase.Copy(BasicLoadShedding, Candidate.LoadSheddingManager.Basic);
            Services.Dialogs.DialogService.ShowFlyoutDialog(Services.Dialogs.DialogType.CircularProgressDialog
                , _progressViewModel
                , Resources.Localization.LoadSheddingLocals.TransferBasicProject
                , null
                , WriteLoadShedding
                , true);

            // The report is offered after the flyout call returns.
            if (MessageService.ShowYesNo(LoadSheddingLocals.GenerateReport) == DialogResult.Yes) ShowReport();
        }
    }
}
