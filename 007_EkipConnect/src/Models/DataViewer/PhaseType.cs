/*
 * Phases 1, 2, 3, Ne and G take values 1 to 5, and each has its display label in a Description
 * attribute; None is 0 and has no label.
 */
using System.ComponentModel;

namespace EkipConnect.Models.DataViewer
{
    public enum PhaseType
    {
        None = 0,

        [Description("1")]
        Phase1 = 1,

        [Description("2")]
        Phase2 = 2,

        [Description("3")]
        Phase3 = 3,

        [Description("Ne")]
        PhaseNe = 4,

        [Description("G")]
        PhaseG = 5
    }
}
