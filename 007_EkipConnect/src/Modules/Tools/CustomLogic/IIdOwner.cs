namespace EkipConnect.Modules.Tools.CustomLogic {
    /// <summary>
    /// A diagram item that carries the id of the model element it shows; layouts are saved and
    /// matched back to their items by this id.
    /// </summary>
    public interface IIdOwner {
        string Id { get; }
    }
}
