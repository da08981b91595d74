/*
 * Shape for an output signal, with a single input pin on the left edge and a caption taken from
 * the signal's alias or name. Its image and tooltip are chosen from the inherited Status. The
 * three images are loaded once in the constructor, and the Image getter picks white, green or red
 * on every read, so the picture follows debug values without being reassigned. updateShape
 * recomputes the caption; it is called through Refresh or through the signal's PropertyChanged
 * handler in SignalShape.
 */
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OutputSignalShape : SignalShape
    {

        private readonly OutputSignal _outputSignal;
        private readonly Image _imgWhite;
        private readonly Image _imgGreen;
        private readonly Image _imgRed;

        #region Ctor

        public OutputSignalShape(OutputSignal outputSignal) : base(outputSignal)
        {
            _outputSignal = outputSignal;
            _imgWhite = Helpers.ImageHelper.GetImageFromResources("Tools.CustomLogic.OutputSignalShapeWhite.png");
            _imgGreen = Helpers.ImageHelper.GetImageFromResources("Tools.CustomLogic.OutputSignalShapeGreen.png");
            _imgRed = Helpers.ImageHelper.GetImageFromResources("Tools.CustomLogic.OutputSignalShapeRed.png");
            initShape();
        }

        #endregion

        #region Properties

        public OutputSignal OutputSignal => _outputSignal;

        public override string ToolTipText
        {
            get
            {
                // In debug mode the tooltip shows the signal's current value; otherwise it labels
                // the shape with the signal's name.
                switch (Status)
                {
                    case ShapeStatus.ActiveFalse:
                    case ShapeStatus.ActiveTrue:
                        return _outputSignal.Value.ToString();
                    default:
                        return $"<b>Output:</b> {_outputSignal.Name}";
                }
            }
        }

        public override Image Image
        {
            get
            {
                // Default, when not debugging, gives white; ActiveFalse gives red and ActiveTrue
                // gives green.
                switch (Status)
                {
                    case ShapeStatus.ActiveFalse:
                        return _imgRed;
                    case ShapeStatus.ActiveTrue:
                        return _imgGreen;
                    default:
                        return _imgWhite;
                }
            }
        }

        #endregion

        #region Private Methods

        private void initShape()
        {
            Content = getContent();
            ConnectionPoints = newConnectionPoints();
        }

        private PointCollection newConnectionPoints()
        {
            // There is one input at mid-height on the left edge, and no output point is created.
            _inputPoints = new PointFloat[]
            {
                new PointFloat(0f, 0.5f),
            };

            return new PointCollection(_inputPoints);
        }

        private string getContent()
        {
            // Only a null alias falls back to the name; an empty alias is used as it is.
            string content = _outputSignal.Alias == null ? _outputSignal.Name : _outputSignal.Alias;

            return content;
        }

        protected override void updateShape()
        {
            Content = getContent();
        }

        #endregion
    }
}
