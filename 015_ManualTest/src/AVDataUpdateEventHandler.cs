namespace ManualTest
{
    /// <summary>
    /// Event handler for "AVDataUpdateEvent"
    /// </summary>
    /// 
    /// <param name="sender">
    /// The signalling object.
    /// </param>
    /// <param name="e">
    /// The arguments describing the data update.
    /// </param>
    public delegate void AVDataUpdateEventHandler(object sender, AVDataUpdateArgs e);
}
