using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic {
    /// <summary>
    /// A shape whose element shows its label in a separate LabelShape beside it.
    /// </summary>
    public interface ILabelAssociable {
        Element Element { get; }

        bool IsSelected { get; }

        LabelShape AssociatedLabel { get; set; }
    }
}
