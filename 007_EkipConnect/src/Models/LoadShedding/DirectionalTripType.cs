namespace EkipConnect.Models.LoadShedding
{
    /// <summary>
    /// Gives a directional trip's direction as Forward 0x00 or Backward 0x01.
    /// </summary>
    public enum DirectionalTripType
    {
        Forward = 0x00,
        Backward = 0x01
    }
}
