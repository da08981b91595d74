namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Binds an M4M 20: everything it has is bound by the common M4M binder.
    /// </summary>
    public class M4M20Binder : M4MBinder
    {
        public void Bind(M4M20 m4m20)
        {
            base.Bind(m4m20);
        }
    }
}
