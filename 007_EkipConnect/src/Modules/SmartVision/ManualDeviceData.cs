/*
 * Plain data holder for a manually entered device, with nullable integers used where a slave id or
 * default address may be absent.
 */
namespace EkipConnect.Modules.SmartVision
{
    public class ManualDeviceData
    {
        public string NodeId { get; set; }
        public string ParentNodeId { get; set; }
        public int? SlaveId { get; set; }
        public string DisplayName { get; set; }
        public string DType { get; set; }
        public string DefaultIpAddress { get; set; }
        public int? DefaultSlaveAddress { get; set; }
    }
}
