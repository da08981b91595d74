namespace EkipConnect.Models.Ekit
{
    /// <summary>
    /// The Ekit device (type code 355). Its dashboard shows the device's own web page, so the model
    /// holds no more than the map, the presence and the address every device has.
    /// </summary>
    public class EkitBase : Device
    {
        public override int SlaveId => DeviceFamily.EKIT;
    }
}
