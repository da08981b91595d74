/*
 * Wires the firmware diagnostic page to its view model. It adds navigation back, run commands
 * whose buttons show and hide with the view model's flags, report, log, scan options, and check or
 * uncheck all. A progress label is docked at the bottom. Setting the view model again first clears
 * the old commands and label bindings.
 */
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.Main
{
    /// <summary>
    /// Firmware and Modbus check page: a command back to the start page, the run commands, shown as
    /// the view model allows, the run progress and the tiles of the master device and of the
    /// devices behind its hub.
    /// </summary>
    public class FirmwareDiagnosticView : ChildView
    {
        private readonly Label _progressLabel = new Label { Dock = DockStyle.Bottom, Height = 24 };
        private FirmwareDiagnosticViewModel _viewModel;

        public FirmwareDiagnosticView()
        {
            // The label is added after the base's grid and command bar, so it is docked before
            // them and keeps its 24-pixel strip at the bottom.
            Controls.Add(_progressLabel);
        }

        public FirmwareDiagnosticViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                commandsPanel.Controls.Clear();
                // Label bindings are cleared before the null check, so assigning a second view
                // model does not add a second Text or Visible binding, which would throw.
                _progressLabel.DataBindings.Clear();
                if (_viewModel == null) return;
                bindTiles(_viewModel.PreconditionTiles);
                addCommand("<", () => _viewModel.NavigateTo("Main"));
                addCommand("Start", async () => await _viewModel.Start(), _viewModel, nameof(FirmwareDiagnosticViewModel.StartButtonVisible));
                addCommand("Stop", _viewModel.Stop, _viewModel, nameof(FirmwareDiagnosticViewModel.StopButtonVisible));
                addCommand("Repeat", async () => await _viewModel.Repeat(), _viewModel, nameof(FirmwareDiagnosticViewModel.RepeatButtonVisible));
                addCommand(SharedLocals.SaveReport, async () => await _viewModel.ShowReport(), _viewModel, nameof(FirmwareDiagnosticViewModel.ReportButtonVisible));
                addCommand("Log", _viewModel.ShowLog, _viewModel, nameof(FirmwareDiagnosticViewModel.LogButtonVisible));
                addCommand(DiagnosticLocals.DeviceScanSettings, _viewModel.ShowOptions);
                // The two buttons show ballot-box characters: a checked box for CheckAll and an
                // empty box for UncheckAll.
                addCommand("\u2611", _viewModel.CheckAll);
                addCommand("\u2610", _viewModel.UncheckAll);
                // Both bindings only read from the view model; Text applies formatting, Visible
                // does not.
                _progressLabel.DataBindings.Add(nameof(Label.Text), _viewModel, nameof(FirmwareDiagnosticViewModel.ProgressText), true, DataSourceUpdateMode.Never);
                _progressLabel.DataBindings.Add(nameof(Label.Visible), _viewModel, nameof(FirmwareDiagnosticViewModel.ProgressVisible), false, DataSourceUpdateMode.Never);
            }
        }
    }
}
