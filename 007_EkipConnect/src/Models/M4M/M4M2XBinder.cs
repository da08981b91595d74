namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Base of the M4M 2X binders: the common M4M bindings; the PQ, PQR and RTS binders add theirs.
    /// </summary>
    public class M4M2XBinder : M4MBinder
    {
        public void Bind(M4M2X m4m2x)
        {
            base.Bind(m4m2x);
        }
    }
}
