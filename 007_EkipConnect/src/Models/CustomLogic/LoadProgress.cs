namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Progress of a transfer of custom logic to or from a device.
    /// </summary>
    public class LoadProgress
    {
        public string Text { get; set; }
        public int Progress { get; set; }
    }
}
