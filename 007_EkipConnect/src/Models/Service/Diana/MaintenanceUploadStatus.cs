/*
 * Unknown = 0 is the default, and Queued, Completed and Failed follow as 1 to 3.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum MaintenanceUploadStatus
    {
        Unknown = 0,
        Queued,
        Completed,
        Failed
    }
}
