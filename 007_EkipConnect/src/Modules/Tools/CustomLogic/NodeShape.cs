/*
 * Base for diagram shapes that draw a logic Node. It stores the node, stops the shape from being
 * resized, rotated or edited, and exposes input and output connection points that subclasses fill
 * in. Refresh reaches subclasses through the virtual updateShape hook. Clone rebuilds the node
 * from its Info through ProjectShapeFactory, copies the pin negation flags by index, and then
 * copies this shape's serialized state onto the new shape with Json.NET.
 */
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Models.CustomLogic;
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class NodeShape : PngShape, ISupportToolTip
    {
        protected Node _node;
        /// <summary>
        /// Each subclass fills this when it builds its connection points, and it stays null until
        /// then.
        /// </summary>
        protected PointFloat[] _inputPoints;
        /// <summary>
        /// Shapes that build no output point, such as OutputSignalShape, leave this at its default
        /// value.
        /// </summary>
        protected PointFloat _outputPoint;
        /// <summary>
        /// This is one ninth of the shape height, and subclasses place pins at multiples of it; for
        /// example, 2 * _deltay is about 0.22.
        /// </summary>
        protected const float _deltay = 0.11111111f;

        #region Ctor

        public NodeShape(Node node)
        {
            _node = node;
            initNodeShape();
        }

        #endregion

        #region Properties

        public override Element Element => Node;

        public Node Node => _node;

        public PointFloat[] InputPoints => _inputPoints;

        public PointFloat OutputPoint => _outputPoint;

        public virtual string ToolTipText => null;

        #endregion

        private void initNodeShape()
        {
            CanResize = false;
            CanRotate = false;
            CanEdit = false;

            Appearance.ForeColor = Color.FromArgb(36, 36, 36);
            Appearance.TextOptions.VAlignment = VertAlignment.Center;
        }

        protected virtual void updateShape() { }

        public void Refresh()
        {
            updateShape();
        }

        public override ICloneableShape Clone()
        {
            var nodeShape = ProjectShapeFactory.GetShape(CustomLogicModelFactory.CreateNode(Node.Info, null));

            foreach (EndPoint item in Node.InputPins)
            {
                // Pins are matched by Index, so the fresh node built from the same Info must have
                // at least as many pins as this one.
                nodeShape.Node.InputPins[item.Index].Negated = item.Negated;
            }
            foreach (EndPoint item in Node.OutputPins)
            {
                nodeShape.Node.OutputPins[item.Index].Negated = item.Negated;
            }

            // Serializing this shape and populating the clone with the result carries over this
            // shape's serializable properties.
            var source = JsonConvert.SerializeObject(this);

            JsonConvert.PopulateObject(source, nodeShape);

            return nodeShape;
        }
    }
}
