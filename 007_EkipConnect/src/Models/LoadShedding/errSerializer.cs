namespace EkipConnect.Models.LoadShedding
{
    /// <summary>
    /// Has only Success, which is zero and so also the default.
    /// </summary>
    public enum errSerializer
    {
        Success = 0x0000,
    }
}
