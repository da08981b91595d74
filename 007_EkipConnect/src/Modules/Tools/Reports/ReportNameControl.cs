using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Reports
{
    /// <summary>
    /// The report name dialog: one text box bound to ReportNameViewModel.ReportName.
    /// </summary>
    public class ReportNameControl : UserControl
    {
        private readonly TextBox _nameTextBox = new TextBox { Dock = DockStyle.Top };
        private ReportNameViewModel _viewModel;

        public ReportNameControl()
        {
            Controls.Add(_nameTextBox);
            Height = _nameTextBox.Height + Padding.Vertical;
            Width = 320;
        }

        public ReportNameViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    _nameTextBox.DataBindings.Clear();
                    if (_viewModel != null)
                        _nameTextBox.DataBindings.Add(nameof(TextBox.Text), _viewModel, nameof(_viewModel.ReportName), false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
    }
}
