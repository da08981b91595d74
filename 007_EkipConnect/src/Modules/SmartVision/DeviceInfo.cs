namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A device registered on the cloud service, as its devices list gives it.
    /// </summary>
    public class DeviceInfo
    {
        public string Id { get; set; }
        public string PlantId { get; set; }
        public string SerialNumber { get; set; }
        public string Name { get; set; }
        public int SlaveId { get; set; }
        public string HostSerialNumber { get; set; }
        public bool IsMain { get; set; }
        public bool IsGenerator { get; set; }

        public override string ToString() => Name;
    }
}
