namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Toolbox of the edit page: the input signals, the output signals and the operators the
    /// project's device offers, sharing this project.
    /// </summary>
    public class ToolboxViewModel : ProjectChildViewModel
    {
        public ToolboxViewModel() => initChildViewModels();

        public InputsViewModel Inputs => Children["Inputs"] as InputsViewModel;

        public OutputsViewModel Outputs => Children["Outputs"] as OutputsViewModel;

        public OperatorsViewModel Operators => Children["Operators"] as OperatorsViewModel;

        void initChildViewModels()
        {
            Children.Add(new InputsViewModel() { Id = "Inputs", Project = _project });
            Children.Add(new OutputsViewModel() { Id = "Outputs", Project = _project });
            Children.Add(new OperatorsViewModel() { Id = "Operators", Project = _project });
        }
    }
}
