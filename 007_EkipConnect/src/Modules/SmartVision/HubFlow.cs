namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The flow chosen on the first provisioning step: configure a new hub or maintain one.
    /// </summary>
    public enum HubFlow
    {
        NewConfiguration,
        Maintenance
    }
}
