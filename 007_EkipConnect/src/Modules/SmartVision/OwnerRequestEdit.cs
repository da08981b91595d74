namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A request that a user becomes the owner of a plant of the cloud service.
    /// </summary>
    public class OwnerRequestEdit
    {
        public string OwnerProfileId { get; set; }
        public bool IsNotificationDisabled { get; set; }
    }
}
