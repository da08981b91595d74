namespace EkipConnect.Models.MTQ
{
    /// <summary>
    /// UMC100 motor controller (type code 306), reached through a port of an MTQ22 gateway. It
    /// reports no serial number of its own, so the user may write one.
    /// </summary>
    public class UMC100 : MTQSubDevice
    {
        public override int SlaveId => DeviceFamily.UMC100;
    }
}
