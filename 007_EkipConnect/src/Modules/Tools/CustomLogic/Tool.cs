namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// What a drag on the system sheet does: select and move items, or draw a thin or a thick
    /// wire between them.
    /// </summary>
    public enum Tool
    {
        Pointer,
        ThinWire,
        ThickWire
    }
}
