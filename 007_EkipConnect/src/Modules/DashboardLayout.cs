namespace EkipConnect.Modules
{
    /// <summary>
    /// The grids of the dashboard, rows by columns. The order is that of the tiles in
    /// peekDashboardLayout, which picks a layout by its tile's position.
    /// </summary>
    public enum DashboardLayout
    {
        ThreeByThree,
        TwoByThree,
        ThreeByTwo,
        TwoByTwo,
        OneWide
    }
}
