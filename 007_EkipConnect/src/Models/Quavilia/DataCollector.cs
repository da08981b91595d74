namespace EkipConnect.Models.Quavilia
{
    /// <summary>
    /// Quavilia data collector (type code 348): a wireless receiver whose frequency band and
    /// serial Modbus parameters are set through its configuration.
    /// </summary>
    public class DataCollector : Device
    {
        public override int SlaveId => DeviceFamily.QUAVILIA_DATA_COLLECTOR;

        public new DataCollectorConfiguration Configuration { get; } = new DataCollectorConfiguration();

        protected override BaseConfiguration getBaseConfiguration()
        {
            return Configuration;
        }
    }
}
