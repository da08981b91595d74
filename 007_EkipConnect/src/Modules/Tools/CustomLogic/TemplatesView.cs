/*
 * Lists the templates from the static TemplatesViewModel.TemplateInfos in a read-only grid. A
 * double click on a data row stores its ProjectName as SelectedTemplateName and closes the hosting
 * form.
 */
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The project templates found in the custom logic folder; a double click on one chooses it
    /// and closes the flyout.
    /// </summary>
    public class TemplatesView : ThemedControl
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private TemplatesViewModel _viewModel;

        public TemplatesView()
        {
            Controls.Add(_grid);
            _grid.CellDoubleClick += (s, e) =>
            {
                // The handler ignores the header row (index -1), clicks made before a view model
                // is set, and rows not bound to a ProjectInfoViewModel.
                if (_viewModel == null || e.RowIndex < 0 || !(_grid.Rows[e.RowIndex].DataBoundItem is ProjectInfoViewModel template)) return;
                _viewModel.SelectedTemplateName = template.ProjectName;
                ParentForm?.Close();
            };
        }

        public TemplatesViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // Clearing the view model also unbinds the grid.
                _grid.DataSource = _viewModel == null ? null : TemplatesViewModel.TemplateInfos;
            }
        }
    }
}
