namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The frame shown on the right of the publishing step; None hides it.
    /// </summary>
    public enum PublishRightFrameType
    {
        None,
        DeviceEditing,
        DeviceAdding,
        PlantEditing,
        PlantPublishing,
        PlantPublished,
        PlantOwner,
        Finish,
        ReactivatingDevice,
        ReactivatedDevice,
        ReplaceWizardSelectOldDevice,
        ReplaceWizardSelectNewDevice,
        ReplaceWizardConfirm,
        ReplaceWizardComplete
    }
}
