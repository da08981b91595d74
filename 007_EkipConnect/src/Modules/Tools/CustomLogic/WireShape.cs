/*
 * Keeps a diagram connector and its wire model in step. Attaching either end to a connectable
 * shape, or changing that end's point index, writes the matching pin into the model's Begin or
 * End. The border width follows the model's thickness. An associated label is kept at a stored
 * offset from the connector's actual begin point. Cloning round-trips the JSON-marked geometry
 * members, and offsetting shifts every point.
 */
namespace EkipConnect.Modules.Tools.CustomLogic {
    using DevExpress.Diagram.Core;
    using DevExpress.Utils;
    using DevExpress.XtraDiagram;
    using EkipConnect.Models.CustomLogic;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Opt-in serialization limits JSON to the members marked JsonProperty: the label offset,
    /// Points, BeginPoint and EndPoint. Clone depends on exactly this set.
    /// </summary>
    [JsonObject(memberSerialization: MemberSerialization.OptIn)]
    public class WireShape : DiagramConnector, IIdOwner, ILabelAssociable, ICloneableShape {
        private const int BASE_THICKNESS = 2;
        private const int DELTA_THICKNESS = 4;
        private LabelShape _associatedLabel;

        /// <summary>
        /// The initial updateShapeThickness call is needed because the handler added in bindShape
        /// only reacts to later Thickness changes.
        /// </summary>
        public WireShape(Wire wire) {
            Wire = wire;
            initShape();
            bindShape();
            updateShapeThickness();
        }

        public Element Element { get { return Wire; } }
        public Wire Wire { get; }
        public string Id { get { return Wire.Id; } }

        public LabelShape AssociatedLabel {
            get { return _associatedLabel; }
            set {
                // The old label's handler is removed before the field is replaced, so a previously
                // associated label no longer rewrites this connector's offset.
                unsubscribeFromOldLabel();
                _associatedLabel = value;
                // The label is positioned before the handler is attached, so any PositionChanged
                // raised by this move is not handled.
                updateLabelPosition();
                subscribeToNewLabel();
            }
        }

        [JsonProperty]
        public PointFloat LabelReferenceDistance { get; set; } = new PointFloat(20f, -20f);

        private void initShape() {
            BeginArrow = null;
            EndArrow = null;
            CanMove = true;
            CanEdit = false;
            CanDragBeginPoint = true;
            CanDragEndPoint = true;
            Type = ConnectorType.RightAngle;
            ThemeHelper.ApplyTheme(this, ThemeManager.Theme);
        }

        private void bindShape() {
            Wire.PropertyChanged += (s, e) => {
                if (e.PropertyName == nameof(Wire.Thickness)) {
                    updateShapeThickness();
                }
            };
        }

        private void updateShapeThickness() {
            // For example, a Thickness of 0 gives a border of 2, and a Thickness of 1 gives 2 + 4
            // * 1 = 6.
            Appearance.BorderSize = BASE_THICKNESS + DELTA_THICKNESS * (int)Wire.Thickness;
        }

        private void setBeginPin() {
            // The model is updated only when the begin item is a ConnectableShape whose Pins
            // contains the point index. A null item clears Begin, and any other item leaves Begin
            // unchanged. Both the BeginItem and BeginItemPointIndex setters call this method,
            // since either one can change on its own.
            if ((BeginItem as ConnectableShape) is ConnectableShape connectableShape && connectableShape.ConnectableElement.Pins.Contains(BeginItemPointIndex)) {
                Wire.Begin = connectableShape?.ConnectableElement.Pins[BeginItemPointIndex];
            } else if (BeginItem == null) {
                Wire.Begin = null;
            }
        }
        private void setEndPin() {
            if ((EndItem as ConnectableShape) is ConnectableShape connectableShape && connectableShape.ConnectableElement.Pins.Contains(EndItemPointIndex)) {
                Wire.End = connectableShape?.ConnectableElement.Pins[EndItemPointIndex];
            } else if (EndItem == null) {
                Wire.End = null;
            }
        }

        private void unsubscribeFromOldLabel() {
            if (_associatedLabel != null) {
                AssociatedLabel.PositionChanged -= associatedLabel_PositionChanged;
            }
        }

        private void subscribeToNewLabel() {
            if (_associatedLabel != null) {
                AssociatedLabel.PositionChanged += associatedLabel_PositionChanged;
            }
        }

        private void associatedLabel_PositionChanged(object sender, EventArgs e) {
            LabelShape labelShape = sender as LabelShape;
            // The offset is recomputed whenever the user moves the label, so later wire moves keep
            // it where it was placed. For example, a label at (120, 80) with the begin point at
            // (100, 100) stores (20, -20).
            LabelReferenceDistance = new PointFloat(labelShape.Position.X - referencePosition.X, labelShape.Position.Y - referencePosition.Y);
        }

        public override IDiagramItem BeginItem {
            get { return base.BeginItem; }
            set {
                base.BeginItem = value;
                setBeginPin();
            }
        }
        public override int BeginItemPointIndex {
            get { return base.BeginItemPointIndex; }
            set {
                base.BeginItemPointIndex = value;
                setBeginPin();
            }
        }
        public override IDiagramItem EndItem {
            get { return base.EndItem; }
            set {
                base.EndItem = value;
                setEndPin();
            }
        }
        public override int EndItemPointIndex {
            get { return base.EndItemPointIndex; }
            set {
                base.EndItemPointIndex = value;
                setEndPin();
            }
        }

        private PointFloat referencePosition { get { return ActualBeginPoint; } }

        override public PointFloat ActualBeginPoint {
            get { return base.ActualBeginPoint; }
            protected set {
                PointFloat oldActualBeginPoint = base.ActualBeginPoint;
                base.ActualBeginPoint = value;
                // The label is repositioned only when the begin point actually changes value.
                if (oldActualBeginPoint != ActualBeginPoint) {
                    updateLabelPosition();
                }
            }
        }

        private void updateLabelPosition() {
            if (AssociatedLabel != null) {
                // This is the inverse of associatedLabel_PositionChanged: reference plus offset
                // gives the label position.
                AssociatedLabel.Position = new PointFloat(
                    referencePosition.X + LabelReferenceDistance.X,
                    referencePosition.Y + LabelReferenceDistance.Y
                );
            }
        }


        [JsonProperty]
        public override PointCollection Points {
            get {
                return base.Points;
            }
            set {
                base.Points = value;
            }
        }

        [JsonProperty]
        public override PointFloat BeginPoint {
            get {
                return base.BeginPoint;
            }
            set {
                base.BeginPoint = value;
            }
        }

        [JsonProperty]
        public override PointFloat EndPoint {
            get {
                return base.EndPoint;
            }
            set {
                base.EndPoint = value;
            }
        }

        public ICloneableShape Clone() {
            // The new Wire receives only Thickness and Label from this one.
            var cloned = new WireShape(new Wire {
                Thickness = Wire.Thickness,
                Label = Wire.Label
            });
            // Copies the opt-in geometry members onto the clone through a JSON round trip.
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(this), cloned);
            // Point indices are not serialized, so they are copied by hand. Because the clone has
            // no items attached, setBeginPin and setEndPin set its Begin and End to null.
            cloned.BeginItemPointIndex = BeginItemPointIndex;
            cloned.EndItemPointIndex = EndItemPointIndex;
            return cloned;
        }
        public void Offset(float dx, float dy) {
            BeginPoint = new PointFloat(BeginPoint.X + dx, BeginPoint.Y + dy);
            EndPoint = new PointFloat(EndPoint.X + dx, EndPoint.Y + dy);
            // A new collection is built and assigned through the Points setter. For example, with
            // dx 5 and dy -3, the point (10, 10) becomes (15, 7).
            var points = new System.Collections.Generic.List<PointFloat>();
            foreach (var point in Points) {
                points.Add(new PointFloat(point.X + dx, point.Y + dy));
            }
            Points = new PointCollection(points);
        }
    }
}
