/*
 * Shows the assigned variable in a property grid that fills the control, with a Close button row
 * below, and redraws the grid on each PropertyChanged through InvokeOnUiThreadIfRequired, in case
 * the event is raised off the UI thread.
 */
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Models;

namespace EkipConnect.Modules.Classic
{
    /// <summary>
    /// Variable properties dialog of the classic view (develop role): every property of the
    /// descriptor variable, read only, following the variable's changes.
    /// </summary>
    public class PropertiesView : ThemedControl
    {
        private Variable _viewModel;
        private PropertyGrid propertyGrid;

        public PropertiesView()
        {
            InitializeComponent();
        }

        public Variable ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Reassigning the same variable is skipped, so it does not add a second change
                // handler.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    // Assigning null empties the grid.
                    propertyGrid.SelectedObject = _viewModel;
                    if (_viewModel != null)
                        _viewModel.PropertyChanged += (s, e) => propertyGrid.InvokeOnUiThreadIfRequired(propertyGrid.Refresh);
                }
            }
        }

        private void InitializeComponent()
        {
            propertyGrid = new PropertyGrid();
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.HelpVisible = true;
            propertyGrid.ToolbarVisible = false;
            propertyGrid.Name = "propertyGrid";
            Controls.Add(propertyGrid);
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.Close));
            Name = "PropertiesView";
            Size = new System.Drawing.Size(500, 600);
        }
    }
}
