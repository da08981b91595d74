using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// Start page: a new basic, adaptive or predictive configuration, one from an .lds file, the one
    /// on the connected breaker, or the supervision of the breaker.
    /// </summary>
    public class SelectionView : ChildView
    {
        private readonly Label _descriptionLabel = new Label { Dock = DockStyle.Bottom, Height = 40 };
        private SelectionViewModel _viewModel;
        private Button _readButton;
        private bool _updating;

        public SelectionView()
        {
            loadsGrid.Visible = false;
            Controls.Add(_descriptionLabel);
        }

        public SelectionViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            commandsPanel.Controls.Clear();
            if (_viewModel == null)
                return;

            addCommand(SharedLocals.Basic, _viewModel.NewBasic);
            addCommand(SharedLocals.Adaptive, _viewModel.NewAdaptive);
            addCommand("Predictive", _viewModel.NewPredictive);
            addCommand("Supervising", () => _viewModel.NavigateTo("Supervising"));
            addCommand(SharedLocals.OpenFile, _viewModel.OpenFile);
            _readButton = addCommand(_viewModel.CandidateTileText, _viewModel.ReadBreaker);
            addCommand("?", _viewModel.ShowWhitePaper);

            _viewModel.CandidateChanged += (s, e) => updateCandidate();
            _viewModel.CandidateValidChanged += (s, e) => updateCandidate();
            _viewModel.LoadSheddingTypeChanged += (s, e) => updateCandidate();
            updateCandidate();
        }

        /// <summary>
        /// Reading from the breaker is offered only while a candidate meets every precondition.
        /// </summary>
        private void updateCandidate()
        {
            // The tile's text reads the type from the device, and a device whose two adaptive flags
            // disagree changes the type on every read: the changes raised meanwhile are not followed.
            if (_updating)
                return;
            _updating = true;
            _readButton.Text = _viewModel.CandidateTileText;
            _readButton.Visible = _viewModel.CandidateTileVisible;
            _descriptionLabel.Text = _viewModel.Description;
            _updating = false;
        }

        public override void OnLoad()
        {
            _viewModel?.ConfigurePoll();
        }
    }
}
