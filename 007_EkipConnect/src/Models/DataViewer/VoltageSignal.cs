/*
 * An analog signal in volts; Present is read from the acquisition header, so Acquisition must be
 * set first.
 */
namespace EkipConnect.Models.DataViewer
{
    public class VoltageSignal: AnalogSignal
    {
        public override string Unit
        {
            get
            {
                return "V";
            }
        }

        public override bool Present => Acquisition.HeaderInfo.VoltageUnitPresent;

    }
}
