/*
 * Builds the edit view from two children, a toolbox and a diagram. They are registered under the
 * ids "Toolbox" and "Diagram", which its typed accessors look up again.
 */
namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class EditViewModel : ProjectChildViewModel
    {
        public EditViewModel() => initChildViewModels();

        public ToolboxViewModel Toolbox => Children["Toolbox"] as ToolboxViewModel;

        public DiagramViewModel Diagram => Children["Diagram"] as DiagramViewModel;

        void initChildViewModels()
        {
            Children.Add(new ToolboxViewModel() { Id = "Toolbox", Project = _project });
            Children.Add(new DiagramViewModel() { Id = "Diagram", Project = _project });
        }
    }
}
