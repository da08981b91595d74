namespace EkipConnect.Models.LoadShedding
{
    /// <summary>
    /// Caps the number of raw solar power values at 12.
    /// </summary>
    public static class Const
    {
        public const int MAX_RAWSOLARPOWERS = 12;
    }
}
