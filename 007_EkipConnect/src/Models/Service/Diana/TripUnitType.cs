/*
 * Trip unit models, each with a System.ComponentModel Description text. DIP through Ek2 take the
 * implicit values 0 to 6, so DIP is the default. Monitor is pinned explicitly, which breaks the
 * run.
 */
using System.ComponentModel;

namespace EkipConnect.Models.Service.Diana
{
    public enum TripUnitType
    {
        [Description("Ekip Dip")]
        DIP,
        [Description("Ekip Touch")]
        Touch,
        [Description("Ekip Hi-Touch")]
        Hi_Touch,
        [Description("Ekip G Touch")]
        G_Touch,
        [Description("Ekip G Hi-Touch")]
        G_HiTouch,
        [Description("Ek1")]
        Ek1,
        [Description("Ek2")]
        Ek2,
        /// <summary>
        /// The explicit 8 leaves value 7 unused. Protect, Protect_Plus, Control, Control_Plus and
        /// M_LRIU continue as 9 to 13.
        /// </summary>
        [Description("Monitor")]
        Monitor = 8,
        [Description("Protect")]
        Protect,
        [Description("Protect+")]
        Protect_Plus,
        [Description("Control")]
        Control,
        [Description("Control+")]
        Control_Plus,
        [Description("Ekip M-LRIU")]
        M_LRIU
    }
}
