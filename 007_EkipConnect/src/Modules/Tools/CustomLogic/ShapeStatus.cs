namespace EkipConnect.Modules.Tools.CustomLogic {
    /// <summary>
    /// How a shape is coloured: Default outside debug mode, otherwise by its current value.
    /// </summary>
    public enum ShapeStatus {
        Default,
        ActiveTrue,
        ActiveFalse
    }
}
