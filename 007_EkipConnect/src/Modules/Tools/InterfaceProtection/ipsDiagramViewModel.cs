/*
 * Opens the diagram page's configurator for a chosen editor. Each Show method sets the
 * configurator kind and the editor name, then makes the configurator visible.
 */
namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class ipsDiagramViewModel : ipsEditingViewModel
    {
        #region Properties

        private string _editorName;

        public string EditorName
        {
            get => _editorName;
            set => SetProperty(ref _editorName, value, nameof(EditorName));
        }

        #endregion Properties

        #region Commands

        public void ShowVoltageConfigurator(string editorName)
        {
            ConfiguratorType = configType.Voltage;
            EditorName = editorName;
            // Visibility is set last, after the type and editor name it depends on are already in
            // place.
            ConfiguratorVisible = true;
        }

        public void ShowFrequencyConfigurator(string editorName)
        {
            ConfiguratorType = configType.Frequency;
            EditorName = editorName;
            ConfiguratorVisible = true;
        }

        public void ShowVoltageRestrainedConfigurator(string editorName)
        {
            ConfiguratorType = configType.VoltageRestrained;
            EditorName = editorName;
            ConfiguratorVisible = true;
        }

        public void ShowContactConfigurator(string editorName)
        {
            ConfiguratorType = configType.InputsOutputs;
            EditorName = editorName;
            ConfiguratorVisible = true;
        }

        #endregion Commands
    }
}
