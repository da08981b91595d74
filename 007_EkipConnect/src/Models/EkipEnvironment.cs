/*
 * Deployment environments, each labelled with a System.ComponentModel Description text rather than
 * a resource key.
 */
using System.ComponentModel;

namespace EkipConnect.Models
{
    public enum EkipEnvironment
    {
        [Description("Global/Production")]
        GlobalProduction,
        [Description("Global/Test")]
        GlobalTest,
        /// <summary>
        /// In WinForms text, a doubled ampersand displays as a single one.
        /// </summary>
        [Description("Global/Q&&A")]
        GlobalQA,
        [Description("Global/Develop")]
        GlobalDevelop,
        [Description("Global/Demo")]
        GlobalDemo,
        [Description("China/Production")]
        ChinaProduction,
        [Description("China/Q&&A")]
        ChinaQA
    }
}
