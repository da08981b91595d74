namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Kind of a firmware update warning; the updaters add warnings by text alone.
    /// </summary>
    public enum UpdateWarningType
    {
    }
}
