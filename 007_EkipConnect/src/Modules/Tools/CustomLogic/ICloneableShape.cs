using DevExpress.Diagram.Core;
using DevExpress.Utils;

namespace EkipConnect.Modules.Tools.CustomLogic {
    /// <summary>
    /// A diagram item that can be copied and pasted: Clone gives a copy with a new id, Offset moves it.
    /// </summary>
    public interface ICloneableShape : IIdOwner, IDiagramItem {
        PointFloat Position { get; }

        ICloneableShape Clone();

        void Offset(float dx, float dy);
    }
}
