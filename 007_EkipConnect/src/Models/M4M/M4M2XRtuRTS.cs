namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia RS485 M4M 2X RTS
    /// </summary>
    public class M4M2XRtuRTS : M4M2XRTS
    {
        /// <summary>
        /// Product id that identifies the M4M 2X RS485 RTS variant.
        /// </summary>
        public override int? ProductId => 18;
    }
}
