/*
 * Common base for shapes that draw a logic Operator: a white 120 by 190 box with a grey two-pixel
 * border, captioned with the operator's name. In debug mode, its Status and its tooltip follow the
 * operator's boolean Value; otherwise the status is Default and the tooltip is empty. Cloning
 * extends the node-level clone in two steps. It copies each property's HexString by name, then
 * refreshes so the subclass can rebuild its caption from the copied values.
 */
using DevExpress.XtraDiagram;
using EkipConnect.Models.CustomLogic;
using Newtonsoft.Json;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class OperatorShape : NodeShape
    {
        protected Operator __operator;

        protected OperatorShape(Operator _operator) : base(_operator)
        {
            __operator = _operator;

            initShape();
        }

        #region Properties

        public Operator Operator => __operator;

        public override RectangleF EditorBounds
        {
            // The editor is inset 5 units from the top-left corner; at the default width of 120 it
            // is 110 wide and 40 high.
            get => new RectangleF(new PointF(5f, 5f), new SizeF(Width - 10f, 40f));
            protected set
            {
                base.EditorBounds = value;
            }
        }

        public ShapeStatus Status
        {
            get
            {
                // A null at any link in this chain gives a null mode, which is not Debug, so the
                // status falls back to Default.
                var project = __operator?.Rule?.Project;
                if (project?.Mode != ProjectMode.Debug)
                {
                    return ShapeStatus.Default;
                }

                if (!__operator.Value)
                {
                    return ShapeStatus.ActiveFalse;
                }

                return ShapeStatus.ActiveTrue;
            }
        }

        public override string ToolTipText
        {
            get
            {
                switch (Status)
                {
                    case ShapeStatus.ActiveFalse:
                    case ShapeStatus.ActiveTrue:
                        return __operator.Value.ToString();
                    default:
                        return string.Empty;
                }
            }
        }

        #endregion

        private void initShape()
        {
            Appearance.BackColor = Color.White;
            Appearance.BorderColor = Color.FromArgb(185, 185, 185);
            Appearance.BorderSize = 2;
            CanEdit = false;

            // Subclasses may replace this caption in their own constructors, which run after this
            // one.
            Content = __operator.Name;
            Size = new SizeF(120f, 190f);
        }

        public override ICloneableShape Clone()
        {
            var operatorShape = base.Clone() as OperatorShape;
            var clone = operatorShape.Operator;

            foreach (var property in Operator.Properties)
            {
                // Properties are matched by name, so the fresh operator from the factory must
                // expose the same property names.
                clone.Properties[property.Name].HexString = property.HexString;
            }

            operatorShape.Refresh();

            return operatorShape;
        }
    }
}
