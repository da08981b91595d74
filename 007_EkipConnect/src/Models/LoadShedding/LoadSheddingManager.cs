/*
 * Abstract base for a device's load shedding manager. It holds the owning device, the basic,
 * adaptive and predictive settings and a precondition collection, and subclasses assign these in
 * their constructors. Polling and report building are left to the subclasses.
 */
using System;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Services.Reporting;

namespace EkipConnect.Models.LoadShedding
{
    public abstract class LoadSheddingManager
    {
        public Device ParentDevice { get; protected set; }
        public abstract bool IsAdaptiveActive { get; }
        public event EventHandler LoadSheddingTypeChanged;
        public BasicLoadShedding Basic { get; protected set; }
        public AdaptiveLoadShedding Adaptive { get; protected set; }
        public PredictiveLoadShedding Predictive { get; protected set; }
        public PreconditionCollection Preconditions { get; protected set; }
        public abstract void Poll();
        public abstract Task<ReportPageCollection> GetReportPages(IProgress<ProgressInfo> progress);

        /// <summary>
        /// Lets subclasses raise LoadSheddingTypeChanged. The null-conditional call does nothing
        /// when there are no subscribers.
        /// </summary>
        protected void riseLoadSheddingTypeChanged()
        {
            LoadSheddingTypeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected LoadSheddingManager(Device parentDevice)
        {
            ParentDevice = parentDevice;
        }
    }
}
