namespace EkipConnect.Models
{
    /// <summary>
    /// It is configured in SSCB control unit
    /// </summary>
    public class SSCBControlUnitConfiguration : Emax2DisplayConfiguration
    {

    }

    /// <summary>
    /// It is configured in SSCB Trip unit
    /// </summary>
    public class SSCBTripUnitConfiguration : Emax2DisplayConfiguration
    {

    }
}
