namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Reads history Backward (0, the default) or Forward (1).
    /// </summary>
    public enum HistoricalDirectionType
    {
        Backward = 0,
        Forward = 1
    }
}
