/*
 * Lets the user commission a power controller configuration: save it to a .pwc file, transfer it
 * to the connected device (Candidate) and produce a report. Transfer goes through a fixed sequence
 * of guards (valid candidate, user confirmation, successful save) before the local model is copied
 * into the candidate and written inside a progress dialog; a report is then offered. A report
 * first builds _reportViewModel in one progress dialog and then shows it in a second.
 * GeneralParameters receives the current provider each time the child view models are updated.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.PowerController;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Reporting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.PowerController
{
    public class CommissioningViewModel : ChildViewModel
    {
        /// <summary>
        /// Assigned only by initReportViewModel, which ShowReport runs before displaying it.
        /// </summary>
        private ReportViewModel _reportViewModel;

        public CommissioningViewModel()
        {
            initChildViewModel();
        }

        public IEnumerable<DigitalInput> Inputs => PowerControllerProvider.DigitalInputs;
        public GeneralParametersViewModel GeneralParameters { get; private set; }

        /// <summary>
        /// Reads and writes the local powerController model, not the candidate's controller.
        /// </summary>
        public bool Enabled
        {
            get => powerController.Enabled;
            set => powerController.Enabled = value;
        }

        private void initChildViewModel()
        {
            GeneralParameters = new GeneralParametersViewModel();
            Children.Add(GeneralParameters);
        }

        /// <summary>
        /// Used as the task of the progress dialog. The write runs on the thread pool, while the
        /// Progress callbacks and the error message go to the UI context, because Progress was
        /// created there and ConfigureAwait(true) resumes there.
        /// </summary>
        private async Task writePowerController()
        {
            try
            {
                // If the candidate has become invalid, nothing is written and no message is shown.
                if (CandidateValid)
                {
                    var progress = new Progress<ProgressInfo>(x =>
                    {
                        _progressViewModel.Progress = x.Progress;
                        _progressViewModel.Caption = x.Caption;
                        _progressViewModel.Description = x.Description;
                    });
                    await Task.Run(() => Candidate.PowerController.Write(progress)).ConfigureAwait(true);
                }
            }
            catch (InvalidOperationException ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Each run replaces _reportViewModel with a new instance, so pages from an earlier report
        /// are not carried over.
        /// </summary>
        private async Task initReportViewModel()
        {
            _progressViewModel.Reset();
            _reportViewModel = new ReportViewModel { Title = PowerControllerLocals.Report };
            var pages = await Candidate.PowerController.GetReportPages(new Progress<ProgressInfo>(x =>
            {
                _progressViewModel.Progress = x.Progress;
                _progressViewModel.Caption = x.Caption;
            })).ConfigureAwait(true);

            _reportViewModel.Pages.AddRange(pages);
        }

        protected override void updateChildViewModels()
        {
            // The provider is handed to GeneralParameters before the base update runs, so the
            // child is updated with the current provider.
            GeneralParameters.PowerControllerProvider = PowerControllerProvider;
            base.updateChildViewModels();
        }

        /// <summary>
        /// Returns true only when the file was written; a cancelled dialog or an I/O or access
        /// error returns false. The default name is the model's type name followed by a 12-digit
        /// timestamp.
        /// </summary>
        public bool SaveProject()
        {
            using (var dialog = new SaveFileDialog
            {
                Filter = "Power Controller Files (.pwc)|*.pwc|All Files (*.*)|*.*",
                FileName = $"{powerController.GetType().Name}{DateTime.Now:yyMMddHHmmss}"
            })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;

                try
                {
                    PowerControllerSerializer.Serialize(powerController, dialog.FileName);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    MessageService.ShowError($"{PowerControllerLocals.ErrorSavingProject}{ex.Message}");
                    return false;
                }
            }

            return true;
        }

        public void Transfer()
        {
            if (!CandidateValid)
                return;

            // Each refusal, and a failed or cancelled save, returns before the candidate is
            // modified.
            var transferResult = MessageService.ShowYesNo(PowerControllerLocals.SaveProjectBeforeTransfer);
            if (transferResult != DialogResult.Yes)
                return;

            if (!SaveProject())
                return;

            _progressViewModel.Reset();
            // The local configuration is copied into the candidate first, because
            // writePowerController writes Candidate.PowerController.
            Candidate.PowerController.CopyFrom(powerController);
            DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel,
                PowerControllerLocals.TransferProject, null, writePowerController, true);

            var reportResult = MessageService.ShowYesNo(PowerControllerLocals.GenerateReportConfirm);
            if (reportResult == DialogResult.Yes)
                ShowReport();
        }

        public void ShowReport()
        {
            if (!CandidateValid)
                return;

            // The first dialog fills _reportViewModel; the second shows it.
            DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel,
                 SharedLocals.GeneratingReport, null, initReportViewModel, true);
            DialogService.ShowFlyoutDialog(DialogType.InterfaceProtectionReport, _reportViewModel);
        }

        public void ShowPowerControllerConfigurator()
        {
            // The configurator type is set before ShowConfigurator so that it opens the power
            // controller configurator.
            ConfiguratorType = ConfiguratorType.PowerController;
            ShowConfigurator();
        }
    }
}
