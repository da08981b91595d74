namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Base of the pages of the interface protection tool (selection, tiles, diagram).
    /// </summary>
    public class ipsChildView : ThemedControl
    {
    }
}
