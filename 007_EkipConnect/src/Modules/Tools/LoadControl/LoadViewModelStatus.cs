/*
 * Two-state completion flag for a load-control view model; Completed is 0.
 */
namespace EkipConnect.Modules.Tools.LoadControl
{
    public enum LoadViewModelStatus
    {
        Completed,
        NotCompleted
    }
}
