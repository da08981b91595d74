using System.Linq;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Defines a base class for measure parent's view model.
    /// </summary>
    public abstract class MeasuresViewModelBase : MonitoringChildViewModel, IPollable
    {
        public virtual void ConfigurePoll()
        {
            // Only children that implement IPollable are configured; other panels are skipped.
            foreach (IPollable p in Children.OfType<IPollable>())
            {
                p.ConfigurePoll();
            }
        }
    }
}
