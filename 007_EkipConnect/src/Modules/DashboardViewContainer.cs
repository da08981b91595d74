namespace EkipConnect.Modules
{
    /// <summary>
    /// The area of the dashboard where its document manager places the widgets, in the colour of
    /// the theme.
    /// </summary>
    public class DashboardViewContainer : ThemedControl
    {
        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }
    }
}
