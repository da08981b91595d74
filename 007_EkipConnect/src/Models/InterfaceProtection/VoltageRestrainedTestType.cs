/*
 * Selects a voltage restrained test; VoltageRestrainedTotal is 0 and the three single-function
 * tests follow as 1 to 3.
 */
namespace EkipConnect.Models.InterfaceProtection
{
    public enum VoltageRestrainedTestType
    {
        VoltageRestrainedTotal = 0,

        ResidualOvervoltage59V0,

        NegativeSequenceOvervoltage59Vi,

        PositiveSequenceOvervoltage27Vd
    }
}
