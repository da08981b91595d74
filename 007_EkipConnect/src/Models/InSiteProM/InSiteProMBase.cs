namespace EkipConnect.Models.InSiteProM
{
    /// <summary>
    /// The InSite Pro M gateway (type code 288): the numbers of IO modules and meters connected to
    /// it, bound to the Information page; the dashboard shows its own web page.
    /// </summary>
    public class InSiteProMBase : Device
    {
        private int _numberOfConnectedModules;
        private int _numberOfConnectedMeters;

        public override int SlaveId => DeviceFamily.IN_SITE_PROM;

        public int NumberOfConnectedModules { get => _numberOfConnectedModules; set => SetProperty(ref _numberOfConnectedModules, value); }

        public int NumberOfConnectedMeters { get => _numberOfConnectedMeters; set => SetProperty(ref _numberOfConnectedMeters, value); }
    }
}
