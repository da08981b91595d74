/*
 * Base for signal shapes: a small transparent 60 by 20 box with centred text. Its Status follows
 * the signal's boolean Value in debug mode and is Default otherwise. Any PropertyChanged event
 * from the signal calls the virtual updateShape, so subclasses refresh their look whenever the
 * model changes.
 */
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Models.CustomLogic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class SignalShape : NodeShape
    {
        protected Signal _signal;

        #region Ctor

        protected SignalShape(Signal signal) : base(signal)
        {
            // initShape reads no signal data, so it can run before _signal is assigned.
            initShape();

            _signal = signal;
            _signal.PropertyChanged += (s, e) =>
            {
                updateShape();
            };
        }

        #endregion

        #region Properties

        public Signal Signal => _signal;

        public override RectangleF EditorBounds
        {
            // The editor box extends 60 units past each side and sits 25 units above the shape; at
            // the default width of 60 it spans from -60 to 120.
            get => new RectangleF(new PointF(-60, -25), new SizeF(Width + 60 + 60, 20));
            protected set
            {
                base.EditorBounds = value;
            }
        }

        public ShapeStatus Status
        {
            get
            {
                var project = _signal?.Rule?.Project;
                if (project?.Mode != ProjectMode.Debug)
                {
                    return ShapeStatus.Default;
                }

                if (!_signal.Value)
                {
                    return ShapeStatus.ActiveFalse;
                }
                return ShapeStatus.ActiveTrue;
            }
        }

        #endregion

        private void initShape()
        {
            Appearance.BackColor = Color.Transparent;
            Appearance.BorderColor = Color.Transparent;
            Appearance.BorderSize = 2;
            Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            Appearance.TextOptions.VAlignment = VertAlignment.Center;
            Size = new SizeF(60f, 20f);
        }
    }
}
