namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// Where the crosshair label is drawn. The value is stored as an int in the settings, where 0
    /// is the default.
    /// </summary>
    public enum CrosshairPosition
    {
        MousePosition,
        TracingMouse,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
