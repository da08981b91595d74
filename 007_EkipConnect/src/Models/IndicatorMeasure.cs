/*
 * Measure subtype that only passes its name to the base constructor.
 */
namespace EkipConnect.Models
{
    public class IndicatorMeasure : Measure
    {
        public IndicatorMeasure(string name) : base(name) { }
    }
}
