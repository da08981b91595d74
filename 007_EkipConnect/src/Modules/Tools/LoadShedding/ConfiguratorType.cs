/*
 * Load-shedding configurator kinds with explicit values 0 to 6; None is zero and the default.
 */
namespace EkipConnect.Modules.Tools.LoadShedding
{
    public enum ConfiguratorType
    {
        None = 0,
        Adaptive = 1,
        Basic = 2,
        Solar = 3,        
        Ats = 4,
        Load = 5,
        Unknown = 6,
    }
}
