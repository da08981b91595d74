/*
 * Base for rotatable, fixed-size component symbols that carry a movable label. The label is kept
 * at an offset from the shape's bottom-right corner: moving the shape moves the label, and
 * dragging the label records a new offset. Subclasses supply size, image and connection points,
 * which the constructor reads through virtual calls. Only members marked JsonProperty are
 * serialized, and Clone uses this to copy the offset and the rotation.
 */
using System;
using System.Drawing;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Models.CustomLogic;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class ElectricalComponentShape : ConnectableShape, ISupportToolTip, ILabelAssociable
    {
        LabelShape _associatedLabel;

        /// <summary>
        /// Offset from the bottom-right corner to the label's position. With bounds ending at (172,
        /// 172), the default (20, -20) puts the label at (192, 152).
        /// </summary>
        [JsonProperty]
        public PointFloat LabelReferenceDistance { get; set; } = new PointFloat(20, -20);
        [NotNull]
        public ElectricalComponent Component { get; }
        public override ConnectableElement ConnectableElement => Component;
        public string ToolTipText => Component.ComponentId;
        public LabelShape AssociatedLabel
        {
            get => _associatedLabel;
            set
            {
                // The old label is released first so it stops rewriting the offset. The new one is
                // placed from the stored offset before its own moves are tracked.
                unsubscribeFromOldLabel();
                _associatedLabel = value;
                updateLabelPosition();
                subscribeToNewLabel();
            }
        }

        private void unsubscribeFromOldLabel()
        {
            if (_associatedLabel != null) AssociatedLabel.PositionChanged -= associatedLabel_PositionChanged;
        }

        private void subscribeToNewLabel()
        {
            if (_associatedLabel != null) AssociatedLabel.PositionChanged += associatedLabel_PositionChanged;
        }

        private void associatedLabel_PositionChanged(object sender, EventArgs e)
        {
            LabelShape label = sender as LabelShape;
            // Recomputes the offset from the label's new position, so later moves of the shape
            // keep the label at that spot relative to the corner.
            LabelReferenceDistance = new PointFloat(label.Position.X - referencePosition.X, label.Position.Y - referencePosition.Y);
        }

        protected ElectricalComponentShape(ElectricalComponent component)
        {
            // Component is set before initShape because overrides such as SwitchShape.getImage
            // read it.
            Component = component;
            initShape();
            bindShape();
        }

        protected virtual void initShape()
        {
            CanResize = false;
            CanRotate = true;
            CanEdit = false;
            Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            Appearance.BackColor = Color.Transparent;
            Appearance.BorderColor = Color.Transparent;
            Appearance.BorderSize = 2;
            Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            Size = getSize();
            Image = getImage();
            ConnectionPoints = getConnectionPoints();
            // Any change of bounds carries the label along.
            BoundsChanged += (s, e) => updateLabelPosition();
        }

        protected virtual void bindShape()
        {
        }

        protected abstract SizeF getSize();
        protected abstract Image getImage();
        protected abstract PointCollection getConnectionPoints();

        /// <summary>
        /// Overridden only to mark Angle for serialization, so clones keep the rotation.
        /// </summary>
        [JsonProperty] public override float Angle { get => base.Angle; set => base.Angle = value; }

        private PointFloat referencePosition => new PointFloat(Bounds.Right, Bounds.Bottom);

        private void updateLabelPosition()
        {
            if (AssociatedLabel != null)
                AssociatedLabel.Position = new PointFloat(referencePosition.X + LabelReferenceDistance.X, referencePosition.Y + LabelReferenceDistance.Y);
        }

        public override ICloneableShape Clone()
        {
            // The clone gets its own component, built from the ComponentId, and only the label
            // text is copied across before the serialized members.
            var clone = SystemShapeFactory.GetShape(CustomLogicModelFactory.CreateComponent(Component.ComponentId, null));
            clone.Element.Label = Element.Label;
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(this), clone);
            return clone;
        }
    }
}
