namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A device added to a plant of the cloud service; Id is the cloud's id once it is added.
    /// </summary>
    public class DeviceInsert
    {
        public string Id { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceHubSerialNumber { get; set; }
        public string DeviceHubPassword { get; set; }
        public int? SlaveId { get; set; }
        public string HostSerialNumber { get; set; }
        public string Name { get; set; }
        public string TuType { get; set; }
        public string CbType { get; set; }
        public bool IsMain { get; set; }
        public bool IsGenerator { get; set; }
        public string EquipmentStatus { get; set; }
    }
}
