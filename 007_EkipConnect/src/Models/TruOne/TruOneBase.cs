using EkipConnect.Models.Firmware;

namespace EkipConnect.Models.TruOne
{
    /// <summary>
    /// Base of the switch family (Dip, Lcd, Touch and the TruControl variants). It owns the
    /// information, configuration, status, statistics, measure, module and event log objects the
    /// TruOne binders bind and the view models show; the variants differ by their slave id.
    /// </summary>
    public abstract class TruOneBase : Device, IMeasureProvider, IStatusProvider, IEventLogProvider, IFirmwareUpdatable
    {
        private FirmwareUpdater _firmwareUpdater;

        protected TruOneBase()
        {
            Modules = new TruOneModules(this);
            EventLog = new TruOneEventLog(this);
        }

        public new TruOneInformation Information { get; } = new TruOneInformation();

        public new TruOneConfiguration Configuration { get; } = new TruOneConfiguration();

        public new TruOneReservedConfiguration ReservedConfiguration { get; } = new TruOneReservedConfiguration();

        public TruOneStatus Status { get; } = new TruOneStatus();

        public TruOneStatistics Statistics { get; } = new TruOneStatistics();

        public TruOneMeasures MeasureCollection { get; } = new TruOneMeasures();

        public TruOneModules Modules { get; }

        public TruOneEventLog EventLog { get; }

        /// <summary>
        /// Created on first access, so a device that never updates firmware builds no updater.
        /// </summary>
        public FirmwareUpdater FirmwareUpdater => _firmwareUpdater ?? (_firmwareUpdater = new TruOneUpdater(this));

        MeasureCollectionBase IMeasureProvider.MeasureCollection => MeasureCollection;

        Status IStatusProvider.Status => Status;

        EventLogBase IEventLogProvider.EventLog => EventLog;

        protected override BaseInformation getBaseInformation()
        {
            return Information;
        }

        protected override BaseConfiguration getBaseConfiguration()
        {
            return Configuration;
        }

        protected override BaseConfiguration getBaseReservedConfiguration()
        {
            return ReservedConfiguration;
        }
    }
}
