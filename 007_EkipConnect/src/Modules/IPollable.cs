namespace EkipConnect.Modules
{
    /// <summary>
    /// A view model that chooses which device values are polled while it is shown.
    /// </summary>
    public interface IPollable
    {
        void ConfigurePoll();
    }
}
