/*
 * Communication modules that can answer; Unknown is 0 and has no Description, while the others
 * carry display names through Description.
 */
using System.ComponentModel;

namespace EkipConnect.Services.Communication
{
    public enum ResponseModule
    {
        Unknown,

        [Description("Ekip Modbus TCP")]
        EkipModbusTcp,

        [Description("Ekip COM Hub")]
        EkipCOMHub,

        [Description("Ekip E-Hub")]
        EkipEHub,

        [Description("Ekip Link")]
        EkipLink
    }
}
