namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Selects imported (0), exported (1) or net (2) energy.
    /// </summary>
    public enum EnergyType
    {
        Import = 0,
        Export = 1,
        Net = 2
    }
}
