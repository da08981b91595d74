/*
 * An analog signal with no unit, whose Unit is always the empty string.
 */
namespace EkipConnect.Models.DataViewer
{
    public class GenericSignal: AnalogSignal
    {
        public override string Unit => string.Empty;
    }
}
