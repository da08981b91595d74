using System.ComponentModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Module 4K type.
    /// </summary>
    public enum _4KModuleType
    {
        /// <summary>
        /// 4K - A type module.
        /// </summary>
        [Description("4K - A")]
        _4KA = 0,

        /// <summary>
        /// 4K - B type module.
        /// </summary>
        [Description("4K - B")]
        _4KB = 1,
    }
}
