/*
 * Stores the KL frame in a field, then leaves all binding to the inherited XT5Binder Bind.
 */
namespace EkipConnect.Models
{
    public class FenlevioKLFrameBinder : XT5Binder, IDeviceBinder<FenlevioKLFrame>
    {
        private FenlevioKLFrame _fenlevio;

        public new void Bind(FenlevioKLFrame device)
        {
            _fenlevio = device;

            // Call the base class's Bind method.
            base.Bind(device);
        }
    }
}
