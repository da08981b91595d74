/*
 * Binds a PR121HF through the PR121 binding, so it gets the same SetA protection bindings.
 */
namespace EkipConnect.Models
{
    public class PR121HFBinder : PR121Binder, IDeviceBinder<PR121HF>
    {
        public void Bind(PR121HF _pr121hf)
        {
            base.Bind(_pr121hf);
        }
    }
}
