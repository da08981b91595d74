namespace EkipConnect.Modules
{
    /// <summary>
    /// Control that shows one device page in the page area. PageId is the Id of the page view
    /// model it shows, and is the key of the page area's control cache.
    /// </summary>
    public class PageControl : ThemedControl
    {
        public string PageId { get; protected set; }
    }
}
