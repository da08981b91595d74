using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraDiagram;

namespace EkipConnect.Modules.Controls
{
    /// <summary>
    /// Diagram control used as a clickable picture: shapes are found by key, and clicking or
    /// hovering a shape raises an event whose sender is that shape, even when the shape itself
    /// cannot be selected.
    /// </summary>
    public class DiagramControlExtended : DiagramControl
    {
        private DiagramShape _hoveredShape;

        public DiagramControlExtended()
        {
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; }

        public IEnumerable<DiagramConnector> Connectors => Items.OfType<DiagramConnector>();

        /// <summary>
        /// Raised on a left click on a shape; the sender is the shape clicked.
        /// </summary>
        public event EventHandler SelectedShapeChanged;

        public event EventHandler ShapeMouseEnter;

        public event EventHandler ShapeMouseLeave;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && CalcHitItem(e.Location) is DiagramShape shape)
                SelectedShapeChanged?.Invoke(shape, EventArgs.Empty);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            setHoveredShape(CalcHitItem(e.Location) as DiagramShape);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            setHoveredShape(null);
        }

        private void setHoveredShape(DiagramShape shape)
        {
            if (shape == _hoveredShape)
                return;

            if (_hoveredShape != null)
                ShapeMouseLeave?.Invoke(_hoveredShape, EventArgs.Empty);

            _hoveredShape = shape;

            if (_hoveredShape != null)
                ShapeMouseEnter?.Invoke(_hoveredShape, EventArgs.Empty);
        }

        /// <summary>
        /// The shapes among the control's items. A key matches a shape's Tag when it is a string,
        /// otherwise its Content, so the design-time text stays the key once copied into Tag.
        /// </summary>
        public class ShapeCollection : IEnumerable<DiagramShape>
        {
            private readonly DiagramControl _owner;

            public ShapeCollection(DiagramControl owner)
            {
                _owner = owner;
            }

            public DiagramShape this[string key] =>
                this.FirstOrDefault(x => (x.Tag as string ?? x.Content) == key);

            public IEnumerator<DiagramShape> GetEnumerator() => _owner.Items.OfType<DiagramShape>().GetEnumerator();

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}
