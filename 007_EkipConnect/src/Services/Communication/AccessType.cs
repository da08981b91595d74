/*
 * Two enums describe register access rights and register kinds, and most members carry a
 * System.ComponentModel Description text for display.
 */
using System.ComponentModel;

namespace EkipConnect.Services.Communication
{
    public enum AccessType
    {
        [Description("Read Only")]
        ReadOnly,

        [Description("Read Write")]
        ReadWrite,

        [Description("Write Only")]
        WriteOnly,
    }

    /// <summary>
    /// Unknown is 0 and has no Description, so it is the default value of any unset field of this
    /// type.
    /// </summary>
    public enum RegisterType
    {
        Unknown,

        [Description("Input Register")]
        InputRegister,

        [Description("Holding Register")]
        HoldingRegister,

        [Description("Reserved Input Register")]
        ReservedInputRegister,

        [Description("Reserved Holding Register")]
        ReservedHoldingRegister,

        [Description("Input Read Reserved Holding Register")]
        InputReadReservedHoldingRegister,

        [Description("Communication Param Register")]
        CommunicationParamRegister,

        [Description("Reserved Single Holding Register")]
        ReservedSingleHoldingRegister,
    }
}
