using System.ComponentModel;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// Where the crosshair label is drawn. The value is stored as an int in the settings, where 0
    /// is the default. The Description text is the name shown in the settings list.
    /// </summary>
    public enum CrosshairPosition
    {
        [Description("Mouse position")]
        MousePosition,
        [Description("Tracing mouse")]
        TracingMouse,
        [Description("Top left")]
        TopLeft,
        [Description("Top right")]
        TopRight,
        [Description("Bottom left")]
        BottomLeft,
        [Description("Bottom right")]
        BottomRight
    }
}
