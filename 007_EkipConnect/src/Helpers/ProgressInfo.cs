namespace EkipConnect.Helpers
{
    /// <summary>
    /// What an IProgress&lt;ProgressInfo&gt; reports: a percentage and the texts shown beside it.
    /// </summary>
    public class ProgressInfo
    {
        public int Progress { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }
    }
}
