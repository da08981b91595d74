/*
 * Abstract diagram shape that stands for an element. It exposes that element's Id and the shape's
 * Position to JSON serialization, where only members marked JsonProperty are written. Subclasses
 * supply the element and a Clone implementation.
 */
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using Newtonsoft.Json;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic {
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class ElementShape : DiagramShape, IIdOwner, ICloneableShape {
        public abstract ICloneableShape Clone();

        [JsonProperty]
        public string Id {
            get { return Element.Id; }
        }

        [JsonProperty]
        public override PointFloat Position {
            get { return base.Position; }
            set { base.Position = value; }
        }

        /// <summary>
        /// Moves the shape through the Position setter. For example, (10, 20) offset by (5, -3)
        /// becomes (15, 17).
        /// </summary>
        public void Offset(float dx, float dy) {
            this.Position = new PointFloat(Position.X + dx, Position.Y + dy);
        }

        public abstract Element Element { get; } 
    }
}
