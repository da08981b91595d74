namespace EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.Main
{
    /// <summary>
    /// Cloud data publishing check page: the endpoint tile, a command that verifies it and one back
    /// to the start page.
    /// </summary>
    public class EdcsDiagnosticView : ChildView
    {
        private EDCSDiagnosticViewModel _viewModel;

        public EDCSDiagnosticViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                commandsPanel.Controls.Clear();
                if (_viewModel == null) return;
                bindTiles(_viewModel.PreconditionTiles);
                addCommand("<", () => _viewModel.NavigateTo("Main"));
                addCommand("Start", async () => await _viewModel.Start());
            }
        }
    }
}
