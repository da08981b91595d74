using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The custom logic options: the public properties of the view model it is given, edited in
    /// place.
    /// </summary>
    public class OptionsView : ThemedControl
    {
        private readonly PropertyGrid _propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };

        public OptionsView()
        {
            Controls.Add(_propertyGrid);
            Size = new System.Drawing.Size(420, 300);
        }

        public object ViewModel
        {
            get => _propertyGrid.SelectedObject;
            set => _propertyGrid.SelectedObject = value;
        }
    }
}
