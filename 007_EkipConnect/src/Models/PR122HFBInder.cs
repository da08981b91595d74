/*
 * Binds a PR122HF device by running the PR122 binding steps unchanged.
 */
namespace EkipConnect.Models
{
    public class PR122HFBinder : PR122Binder, IDeviceBinder<PR122HF>
    {
        public void Bind(PR122HF _pr122hf)
        {
            base.Bind(_pr122hf);
        }
    }
}
