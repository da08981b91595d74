using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.CustomLogic {
    /// <summary>
    /// A diagram item that carries the id of the model element it shows; layouts are saved and
    /// matched back to their items by this id, so it is written even by opt-in shapes (wires).
    /// </summary>
    public interface IIdOwner {
        [JsonProperty]
        string Id { get; }
    }
}
