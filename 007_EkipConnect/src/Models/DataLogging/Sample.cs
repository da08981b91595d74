/*
 * Holds one sample's raw register values, one signed 16-bit value per register.
 */
namespace EkipConnect.Models.DataLogging
{
    public class Sample
    {
        public Sample(short[] values)
        {
            Values = values;
        }

        public short[] Values { get; private set; }
    }
}
