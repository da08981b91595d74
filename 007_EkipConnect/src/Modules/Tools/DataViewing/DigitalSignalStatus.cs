namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// A digital signal held at 0, held at 1, or switching during the recording.
    /// </summary>
    public enum DigitalSignalStatus
    {
        Low = 0,
        High = 1,
        Switching = 2
    }
}
