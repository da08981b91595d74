/*
 * Base for device dashboard view models: it defaults to a one-wide layout with borders, and its
 * poll setup passes on to each child that also implements IPollable.
 */
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public abstract class DashboardViewModelBase : DeviceViewModel, IPollable
    {
        protected DashboardViewModelBase(Device device)
            : base(device)
        {
        }

        public virtual DashboardLayout Layout => DashboardLayout.OneWide;

        public virtual bool ShowBorders => true;

        public virtual void ConfigurePoll()
        {
            foreach (var item in Children.OfType<IPollable>())
            {
                item.ConfigurePoll();
            }
        }
    }
}
