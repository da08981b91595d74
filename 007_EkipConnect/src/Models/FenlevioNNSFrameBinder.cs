/*
 * Stores the NNS frame in a field, then leaves all binding to the inherited XT7Binder Bind.
 */
namespace EkipConnect.Models
{
    public class FenlevioNNSFrameBinder : XT7Binder, IDeviceBinder<FenlevioNNSFrame>
    {
        private FenlevioNNSFrame _fenlevio;

        public new void Bind(FenlevioNNSFrame device)
        {
            _fenlevio = device;

            // Call the base class's Bind method.
            base.Bind(device);
        }
    }
}
