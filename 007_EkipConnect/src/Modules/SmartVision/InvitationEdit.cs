namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// An invitation to a plant of the cloud service, sent to an email with a role.
    /// </summary>
    public class InvitationEdit
    {
        public string InvitedEmail { get; set; }
        public string InvitedRole { get; set; }
    }
}
