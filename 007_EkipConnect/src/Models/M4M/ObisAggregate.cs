namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Names groups of OBIS data; None is 0 and the default.
    /// </summary>
    public enum ObisAggregate
    {
        None,
        TotalEnergies,
        EnergiesPerTariff,
        EnergiesPerPhase,
        Inputs,
        LoadProfiles,
        Demands 
    }
}
