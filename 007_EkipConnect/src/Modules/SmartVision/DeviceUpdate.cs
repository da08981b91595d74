namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The changes sent for a device already registered on the cloud service.
    /// </summary>
    public class DeviceUpdate
    {
        public string Name { get; set; }
        public bool IsMain { get; set; }
        public bool IsGenerator { get; set; }
        public string EquipmentStatus { get; set; }
        public string DeviceHubSerialNumber { get; set; }
    }
}
