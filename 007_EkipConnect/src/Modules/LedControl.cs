/*
 * A status label that shows an LED image and a caption for an on or off state. The constructor
 * builds one base LED image and two tinted copies, one per colour. Each property setter stores its
 * new value only when it differs, then redraws through updateControl. The ColorOn and ColorOff
 * setters first re-tint their own copy, so the picture always follows the current colours. Value
 * maps any non-zero number to on and reads back as 1 or 0.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    [ToolboxItem(true)]
    public class LedControl : LabelControl
    {
        private Color _colorOn = Color.FromArgb(0x6B, 0xB3, 0x24);
        private Color _colorOff = Color.FromArgb(0xA0, 0xA0, 0xA0);
        private Image _ledImage;
        private Image _ledImageOn;
        private Image _ledImageOff;
        private string _textOn;
        private string _textOff;
        private bool _isOn;

        public LedControl()
        {
            // initImage has to run before updateControl, because updateControl assigns _ledImageOn
            // or _ledImageOff as the image, and both are null until initImage has tinted them.
            InitializeComponent();
            ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            IndentBetweenImageAndText = 10;
            initImage();
            updateControl();
        }

        /// <summary>
        /// Both tinted images come from the same base image, so the on and off pictures match in
        /// size and shape and differ only in colour.
        /// </summary>
        private void initImage()
        {
            _ledImage = ImageHelper.GetImageFromResources("Controls.LedControl.Led-16.png");
            _ledImageOn = ImageColorizer.GetColoredImage(_ledImage, _colorOn);
            _ledImageOff = ImageColorizer.GetColoredImage(_ledImage, _colorOff);
        }

        #region Property Events
        private void onTextOnChanged()
        {
            updateControl();
        }

        private void onTextOffChanged()
        {
            updateControl();
        }

        private void onColorOnChanged()
        {
            // Only the on image is re-tinted here; the off image and the base image stay as they
            // are.
            _ledImageOn = ImageColorizer.GetColoredImage(_ledImage, _colorOn);
            updateControl();
        }

        private void onColorOffChanged()
        {
            _ledImageOff = ImageColorizer.GetColoredImage(_ledImage, _colorOff);
            updateControl();
        }

        private void onValueChanged()
        {
            updateControl();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Text and image are always chosen together from _isOn, so the caption and the LED cannot
        /// disagree. TextOn and TextOff start as null until they are set.
        /// </summary>
        private void updateControl()
        {
            Text = _isOn ? TextOn : TextOff;
            Appearance.Image = _isOn ? _ledImageOn : _ledImageOff;
        }
        #endregion

        #region Properties
        public string TextOn
        {
            get { return _textOn; }
            set
            {
                if (_textOn != value)
                {
                    _textOn = value;
                    onTextOnChanged();
                }
            }
        }

        public string TextOff
        {
            get { return _textOff; }
            set
            {
                if (_textOff != value)
                {
                    _textOff = value;
                    onTextOffChanged();
                }
            }
        }

        public Color ColorOn
        {
            get { return _colorOn; }
            set
            {
                if (_colorOn != value)
                {
                    _colorOn = value;
                    onColorOnChanged();
                }
            }
        }

        public Color ColorOff
        {
            get { return _colorOff; }
            set
            {
                if (_colorOff != value)
                {
                    _colorOff = value;
                    onColorOffChanged();
                }
            }
        }

        /// <summary>
        /// Any non-zero value switches the LED on. For example, setting 5 makes _isOn true and
        /// Value then reads 1. Setting 5 again still redraws, because 1 differs from 5.
        /// </summary>
        public int Value
        {
            get { return _isOn ? 1 : 0; }
            set
            {
                if (Value != value)
                {
                    _isOn = value != 0;
                    onValueChanged();
                }
            }
        }
        #endregion

        #region Overrides
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
