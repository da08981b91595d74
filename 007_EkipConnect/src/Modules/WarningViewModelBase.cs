/*
 * Base for warning pages built from child panels; ConfigurePoll passes polling set-up to each
 * child that implements IPollable, and subclasses override it to poll more.
 */
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public abstract class WarningViewModelBase : MonitoringChildViewModel,IPollable
    {
        private readonly IStatusProvider _statusProvider;

        protected WarningViewModelBase(IStatusProvider statusProvider)
        {
            _statusProvider = statusProvider;
        }
        private Status status => _statusProvider.Status;
      

       

        public virtual void ConfigurePoll()
        {
            foreach (IPollable child in Children.OfType<IPollable>())
            {
                child.ConfigurePoll();
            }
        }
    }
}
