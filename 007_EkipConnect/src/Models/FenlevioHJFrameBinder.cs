/*
 * Stores the HJ frame in a field, then leaves all binding to the inherited XT24Binder Bind.
 */
namespace EkipConnect.Models
{
    public class FenlevioHJFrameBinder : XT24Binder, IDeviceBinder<FenlevioHJFrame>
    {
        private FenlevioHJFrame _fenlevio;

        public new void Bind(FenlevioHJFrame device)
        {
            _fenlevio = device;

            // Call the base class's Bind method.
            base.Bind(device);
        }
    }
}
