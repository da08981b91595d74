namespace EkipConnect.Modules
{
    /// <summary>
    /// A view model that can be driven to one of its pages; info.Next carries the steps below it.
    /// </summary>
    public interface INavigable
    {
        void NavigateTo(NavigateToInfo info);
    }
}
