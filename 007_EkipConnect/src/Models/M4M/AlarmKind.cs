namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Separates simple alarms from complex ones; Simple is 0.
    /// </summary>
    public enum AlarmKind
    {
        Simple,
        Complex
    }
}
