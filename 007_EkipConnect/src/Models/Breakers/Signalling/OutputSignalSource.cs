/*
 * Lists the signal sources that can drive an output, numbered consecutively from zero.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    public enum OutputSignalSource
    {
        ReclosingContact = 0,
        GeneratorVoltageIncrease = 1,
        GeneratorVoltageDecrease = 2,
        GeneratorFrequencyIncrease = 3,
        GeneratorFrequencyDecrease = 4
    }

}
