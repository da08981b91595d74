namespace EkipConnect.Models.MTQ
{
    /// <summary>
    /// A device behind one port of an MTQ22 gateway; PortNumber counts from 1.
    /// </summary>
    public abstract class MTQSubDevice : SubDevice
    {
        public int PortNumber { get; set; }
    }
}
