/*
 * Fills the four status segments of a breaker dashboard from an Emax2 device: breaker position,
 * tripped state, contact wear and number of operations. Captions are set once during construction.
 * updateViewModel rebuilds the segment texts and tinted images from the device's Status and
 * Statistics data. needUpdate reports true while either of those groups is in poll, and
 * ConfigurePoll calls PollProperties on both.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class WidgetStatusViewModelEmax2 : WidgetStatusViewModelBase, IPollable
    {
        private readonly Emax2 _emax2;

        public WidgetStatusViewModelEmax2(Emax2 emax2)
            : base(emax2)
        {
            _emax2 = emax2;
            // initViewModel is virtual, so a derived override runs here, before that derived
            // constructor's own body.
            initViewModel();
        }

        protected virtual void initViewModel()
        {
            FirstSegmentCaption = SharedLocals.CbStatus;
            SecondSegmentCaption = SharedLocals.CbTripped;
            ThirdSegmentCaption = SharedLocals.ContactWear;
            FourthSegmentCaption = SharedLocals.NumberOfOperations;
            OptionsView.ShowThirdSegment = true;
        }

        protected override bool needUpdate()
        {
            return _emax2.Status.InPoll || _emax2.Statistics.InPoll;
        }

        protected override void updateViewModel()
        {
            // The position is read once and drives both the text and the image, so the two cannot
            // disagree.
            var position = findBreakerPosition();
            FirstSegmentText =
                "<size=18>" + (
                    position == BreakerPosition.Open
                        ? SharedLocals.Open
                        : position == BreakerPosition.Undefined ? SharedLocals.Undefined : SharedLocals.Closed) + "</size>";
            // Open is tinted green, undefined orange and closed red.
            FirstSegmentImage = ImageColorizer.GetColoredImage(
                position == BreakerPosition.Open
                    ? ImageHelper.GetImageFromResources("Dashboard.Open-64.png")
                    : (position == BreakerPosition.Undefined
                        ? ImageHelper.GetImageFromResources("Dashboard.Undefined-64.png")
                        : ImageHelper.GetImageFromResources("Dashboard.Closed-64.png")),
                position == BreakerPosition.Open
                    ? Theme.FunctionalGreen
                    : (position == BreakerPosition.Undefined
                        ? Theme.FunctionalOrange
                        : Theme.FunctionalRed));

            SecondSegmentText = "<size=18>" + (_emax2.Status.Bits["CBTripped"].IsOn
                                    ? SharedLocals.Tripped
                                    : SharedLocals.NotTripped) + "</size>";
            // The tripped image takes the current theme color rather than a functional color.
            SecondSegmentImage = ImageColorizer.GetColoredImage(
                (_emax2.Status.Bits["CBTripped"].IsOn
                    ? ImageHelper.GetImageFromResources("Dashboard.Tripped-64.png")
                    : ImageHelper.GetImageFromResources("Dashboard.NotTripped-64.png")),
                ThemeManager.Theme.Color);

            // F2 fixes two decimals, so a wear of 7.5 shows as "7.50 %".
            ThirdSegmentText = $"<size=48>{_emax2.Statistics.ContactWear.Value:F2} %</size>";

            FourthSegmentText = $"<size=48>{_emax2.Statistics.NumberOfOperations.Value}</size>";
        }

        /// <summary>
        /// The CBPosition multi-value is used whenever it is valid; a value that matches none of
        /// the three positions leaves Undefined. Otherwise the single bits are tried with Closed
        /// first, so if CBClosed and CBOpen are both on the result is Closed. If no valid bit is
        /// on, the result is also Undefined.
        /// </summary>
        protected BreakerPosition findBreakerPosition()
        {
            var result = BreakerPosition.Undefined;
            if (_emax2.Status.MultiValues["CBPosition"].IsValid)
            {
                int ndx = _emax2.Status.MultiValues["CBPosition"].Value;

                if (ndx == (int)BreakerPosition.Open)
                {
                    result = BreakerPosition.Open;
                }
                else if (ndx == (int)BreakerPosition.Closed)
                {
                    result = BreakerPosition.Closed;
                }
                else if (ndx == (int)BreakerPosition.Undefined)
                {
                    result = BreakerPosition.Undefined;
                }
            }
            else
            {
                if (_emax2.Status.Bits["CBClosed"].IsValid && _emax2.Status.Bits["CBClosed"].IsOn)
                    result = BreakerPosition.Closed;
                else if (_emax2.Status.Bits["CBOpen"].IsValid && _emax2.Status.Bits["CBOpen"].IsOn)
                    result = BreakerPosition.Open;
                else if (_emax2.Status.Bits["CBPositionUndefined"].IsValid && _emax2.Status.Bits["CBPositionUndefined"].IsOn)
                    result = BreakerPosition.Undefined;
            }
            return result;
        }

        public void ConfigurePoll()
        {
            _emax2.Status.PollProperties();
            _emax2.Statistics.PollProperties();
        }
    }
}
