namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Thickness of the border of the rule
    /// </summary>
    public enum Thickness
    {
        /// <summary>
        /// Thin border
        /// </summary>
        Thin = 0,

        /// <summary>
        /// Thick border (it is used in emphasized rules)
        /// </summary>
        Thick = 1
    }
}
