namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Selects active (0) or reactive (1) energy for an I/O.
    /// </summary>
    public enum IOEnergyType
    {
        Active = 0,
        Reactive = 1
    }
}
