namespace EkipConnect.Modules.Controls.UserControls
{
    /// <summary>
    /// Size of the refresh and apply buttons of a RefreshApplyBar: Normal keeps the designer
    /// sizes, Small is for narrow views.
    /// </summary>
    public enum RefreshApplyButtonSize
    {
        Normal,
        Small
    }
}
