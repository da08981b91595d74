namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// A vertical cursor, placed on the domain axis (time or frequency).
    /// </summary>
    public class CursorXViewModel : CursorViewModel
    {
    }
}
