namespace EkipConnect.Modules
{
    /// <summary>
    /// One tab of a SegmentedControl; a set ResourceName takes precedence over Text for the
    /// displayed label.
    /// </summary>
    public class Segment
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text { get; set; }
        /// <summary>
        /// Gets or sets the name of the resource.
        /// </summary>
        /// <value>
        /// The name of the resource.
        /// </value>
        public string ResourceName { get; set; }

        #endregion Public Properties
    }
}
