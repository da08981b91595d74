/*
 * Diagram shape for an input signal. It has a single output point on the right edge. Its image and
 * tooltip follow the shape's Status. Its displayed text works as an editable alias: setting
 * Content writes the alias back to the signal, and updateShape reloads the text from the alias or
 * the name.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class InputSignalShape : SignalShape
    {
        #region Private fields...

        /// <summary>
        /// Kept in this class as well as passed to the base, so the overrides below can read Name,
        /// Alias and Value.
        /// </summary>
        private readonly InputSignal _inputSignal;
        private readonly System.Drawing.Image _imgWhite;
        private readonly System.Drawing.Image _imgGreen;
        private readonly System.Drawing.Image _imgRed;
        #endregion

        #region Constructors...

        public InputSignalShape(InputSignal inputSignal)
            : base(inputSignal)
        {
            _inputSignal = inputSignal;
            // The three images are loaded once here and returned by the Image getter, which does
            // not reload them.
            _imgWhite = ImageHelper.GetImageFromResources("Tools.CustomLogic.InputSignalShapeWhite.png");
            _imgGreen = ImageHelper.GetImageFromResources("Tools.CustomLogic.InputSignalShapeGreen.png");
            _imgRed = ImageHelper.GetImageFromResources("Tools.CustomLogic.InputSignalShapeRed.png");

            initShape();
        }
        #endregion

        #region Properties...

        public InputSignal InputSignal
        {
            get
            {
                return _inputSignal;
            }
        }
        public override string ToolTipText
        {
            get
            {
                // In either active state the tooltip shows the live signal value. Otherwise it
                // shows the signal name after a bold markup label.
                switch (Status)
                {
                    case ShapeStatus.ActiveTrue:
                    case ShapeStatus.ActiveFalse:
                        return _inputSignal.Value.ToString();
                    default:
                        return "<b>Input:</b> " + _inputSignal.Name;
                }
            }
        }
        public override System.Drawing.Image Image
        {
            get
            {
                // ActiveTrue shows green, ActiveFalse shows red, and any other status shows white.
                switch (Status)
                {
                    case ShapeStatus.ActiveTrue:
                        return _imgGreen;
                    case ShapeStatus.ActiveFalse:
                        return _imgRed;
                    default:
                        return _imgWhite;
                }
            }
        }
        public override string Content
        {
            get
            {
                return base.Content;
            }

            // Every assignment, including those from initShape and updateShape, runs onSetContent
            // and can rewrite the signal's Alias.
            set
            {
                base.Content = value;
                onSetContent();
            }
        }
        #endregion

        #region Private methods...

        private void initShape()
        {
            // Editing is switched off when the signal also serves as an output signal.
            CanEdit = !_inputSignal.IsAlsoOuputSignal;
            // The setter this assignment calls needs _inputSignal, which the constructor sets
            // before calling initShape.
            Content = getContent();
            ConnectionPoints = newConnectionPoints();
        }

        private PointCollection newConnectionPoints()
        {
            _outputPoint = new PointFloat(1, 0.5f);
            var result = new PointCollection(new List<PointFloat>() { _outputPoint });
            return result;
        }

        private string getContent()
        {
            // A blank or whitespace alias falls back to the name. When that name is written back
            // through Content, onSetContent clears the alias to null, so "  " becomes null.
            if (string.IsNullOrWhiteSpace(_inputSignal.Alias))
            {
                return _inputSignal.Name;
            }
            else
            {
                return _inputSignal.Alias;
            }
        }

        private void onSetContent()
        {
            // An alias equal to the name is not stored. For a signal named A, setting Content to
            // "A" leaves Alias null, and setting it to "Pump" stores "Pump".
            _inputSignal.Alias = (Content != _inputSignal.Name) ? Content : null;
        }
        #endregion

        #region Protected methods...

        protected override void updateShape()
        {
            Content = getContent();
        }
        #endregion
    }
}
