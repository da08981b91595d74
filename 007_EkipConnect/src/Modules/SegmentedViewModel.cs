/*
 * Backs a view split into up to four segments, each with a caption, a text and an image, all
 * exposed as bindable properties. Each setter routes through SetProperty with its own property
 * name, so bound controls refresh when a value changes. Only the third segment has a visibility
 * flag. The backing fields are protected, so a subclass can fill them directly. Doing so skips
 * SetProperty and raises no change notice, so it suits only values set before the view binds.
 */
using System.Drawing;

namespace EkipConnect.Modules
{
    public class SegmentedViewModel : ViewModelBase
    {
        /// <summary>
        /// Every segment's caption, text and image fields stay null until a subclass or a setter
        /// assigns them. A binding therefore sees null, not an empty string, for a segment nobody
        /// filled.
        /// </summary>
        protected string _firstSegmentCaption;
        protected string _firstSegmentText;
        protected Image _firstSegmentImage;
        protected string _secondSegmentCaption;
        protected string _secondSegmentText;
        protected Image _secondSegmentImage;
        protected string _thirdSegmentCaption;
        protected string _thirdSegmentText;
        protected Image _thirdSegmentImage;
        /// <summary>
        /// Starts false, so ShowThirdSegment reads false until something sets it. The first, second
        /// and fourth segments have no matching flag in this class.
        /// </summary>
        protected bool _showThirdSegment;
        protected string _fourthSegmentCaption;
        protected string _fourthSegmentText;
        protected Image _fourthSegmentImage;

        #region Properties

        public string FirstSegmentCaption
        {
            get
            {
                return this._firstSegmentCaption;
            }
            set
            {
                // The literal name passed here must track the property name. Renaming the property
                // alone would send notices under the old name and leave bindings stale.
                this.SetProperty(ref this._firstSegmentCaption, value, "FirstSegmentCaption");
            }
        }

        public string FirstSegmentText
        {
            get
            {
                return this._firstSegmentText;
            }
            set
            {
                this.SetProperty(ref this._firstSegmentText, value, "FirstSegmentText");
            }
        }

        public Image FirstSegmentImage
        {
            get
            {
                return this._firstSegmentImage;
            }
            set
            {
                // The setter keeps the reference it is given. This class never disposes an image,
                // whether on replacement or otherwise, so the code that created the image decides
                // its lifetime.
                this.SetProperty(ref this._firstSegmentImage, value, "FirstSegmentImage");
            }
        }

        public string SecondSegmentCaption
        {
            get
            {
                return this._secondSegmentCaption;
            }
            set
            {
                this.SetProperty(ref this._secondSegmentCaption, value, "SecondSegmentCaption");
            }
        }

        public string SecondSegmentText
        {
            get
            {
                return this._secondSegmentText;
            }
            set
            {
                this.SetProperty(ref this._secondSegmentText, value, "SecondSegmentText");
            }
        }

        public Image SecondSegmentImage
        {
            get
            {
                return this._secondSegmentImage;
            }
            set
            {
                this.SetProperty(ref this._secondSegmentImage, value, "SecondSegmentImage");
            }
        }

        public string ThirdSegmentCaption
        {
            get
            {
                return this._thirdSegmentCaption;
            }
            set
            {
                this.SetProperty(ref this._thirdSegmentCaption, value, "ThirdSegmentCaption");
            }
        }

        public string ThirdSegmentText
        {
            get
            {
                return this._thirdSegmentText;
            }
            set
            {
                this.SetProperty(ref this._thirdSegmentText, value, "ThirdSegmentText");
            }
        }

        public Image ThirdSegmentImage
        {
            get
            {
                return this._thirdSegmentImage;
            }
            set
            {
                this.SetProperty(ref this._thirdSegmentImage, value, "ThirdSegmentImage");
            }
        }

        public bool ShowThirdSegment
        {
            get
            {
                return this._showThirdSegment;
            }
            set
            {
                // Unlike the text and image properties, this value says whether the third segment
                // applies at all. The caption, text and image may still hold values while it is
                // false.
                this.SetProperty(ref this._showThirdSegment, value, "ShowThirdSegment");
            }
        }

        public string FourthSegmentCaption
        {
            get
            {
                return this._fourthSegmentCaption;
            }
            set
            {
                this.SetProperty(ref this._fourthSegmentCaption, value, "FourthSegmentCaption");
            }
        }

        public string FourthSegmentText
        {
            get
            {
                return this._fourthSegmentText;
            }
            set
            {
                this.SetProperty(ref this._fourthSegmentText, value, "FourthSegmentText");
            }
        }

        public Image FourthSegmentImage
        {
            get
            {
                return this._fourthSegmentImage;
            }
            set
            {
                // As with the other image setters, replacing the image here leaves the previous
                // one undisposed.
                this.SetProperty(ref this._fourthSegmentImage, value, "FourthSegmentImage");
            }
        }
        #endregion
    }
}
