/*
 * Power-controller configurator kinds, numbered 0 to 3 in order, with None as the default.
 */
namespace EkipConnect.Modules.Tools.PowerController
{
    public enum ConfiguratorType
    {
        None,
        PowerController,
        Load,
        Unknown
    }
}
