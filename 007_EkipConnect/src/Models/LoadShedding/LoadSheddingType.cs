namespace EkipConnect.Models.LoadShedding
{
    /// <summary>
    /// Chooses the load shedding mode; None is 0 and modes run 1 to 3.
    /// </summary>
    public enum LoadSheddingType
    {
        None = 0,

        Basic = 1,

        Adaptive = 2,

        Predictive = 3
    }
}
