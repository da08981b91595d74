namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// A user of a plant of the cloud service and the role the user has there.
    /// </summary>
    public class PlantProfile
    {
        public string ProfileId { get; set; }
        public string Role { get; set; }
    }
}
