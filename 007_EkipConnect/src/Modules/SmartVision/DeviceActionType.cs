namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// What publishing does with a device: add it to the plant, update it there, or nothing.
    /// </summary>
    public enum DeviceActionType
    {
        None,
        Add,
        Update
    }
}
