/*
 * Lists Local IO and Ekip Link 1 to 15 as connection choices, each with its display text in a
 * Description attribute.
 */
using System.ComponentModel;

namespace EkipConnect.Models.LoadControl
{
    public enum ConnectionType
    {
        [Description("Local IO")]
        LocalIO = 0,

        /// <summary>
        /// Only LocalIO has an explicit value; the links count up from it implicitly, so each
        /// EkipLinkN has value N, e.g. EkipLink7 is 7 and EkipLink15 is 15. Inserting a member
        /// before any link would shift every later value.
        /// </summary>
        [Description("Ekip Link 1")]
        EkipLink1,

        [Description("Ekip Link 2")]
        EkipLink2,

        [Description("Ekip Link 3")]
        EkipLink3,

        [Description("Ekip Link 4")]
        EkipLink4,

        [Description("Ekip Link 5")]
        EkipLink5,

        [Description("Ekip Link 6")]
        EkipLink6,

        [Description("Ekip Link 7")]
        EkipLink7,

        [Description("Ekip Link 8")]
        EkipLink8,

        [Description("Ekip Link 9")]
        EkipLink9,

        [Description("Ekip Link 10")]
        EkipLink10,

        [Description("Ekip Link 11")]
        EkipLink11,

        [Description("Ekip Link 12")]
        EkipLink12,

        [Description("Ekip Link 13")]
        EkipLink13,

        [Description("Ekip Link 14")]
        EkipLink14,

        [Description("Ekip Link 15")]
        EkipLink15                
                
    }
}
