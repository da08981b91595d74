/*
 * Binds a PR223DS by handing it to PR223EFBinder's Bind.
 */
namespace EkipConnect.Models
{
    public class PR223DSBinder : PR223EFBinder, IDeviceBinder<PR223DS>
    {
        public new void Bind(PR223DS pr223ds)
        {
            base.Bind(pr223ds);
        }
    }
}
