/*
 * Drives the four-segment status widget for a TruOneBase device. ConfigurePoll asks the device's
 * Information, Status and Statistics to poll their properties, and needUpdate reports true while
 * any of those three is in a poll. updateViewModel then rebuilds each segment's markup text and
 * image from status bits, the operation mode and the operation count.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using EkipConnect.Resources.Localization;
using System.Drawing;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class WidgetStatusViewModel : WidgetStatusViewModelBase, IPollable
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public WidgetStatusViewModel(TruOneBase truOne)
            : base(truOne)
        {
            _truOne = truOne;
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initViewModel()
        {
            FirstSegmentCaption = AtsLocals.AtsStatus;
            SecondSegmentCaption = AtsLocals.AtsOpMode;
            ThirdSegmentCaption = SharedLocals.AlarmStatus;
            FourthSegmentCaption = SharedLocals.NumberOfOperations;

            // The third segment, captioned with the alarm status, is switched on explicitly here;
            // the other segments keep whatever the base options set.
            OptionsView.ShowThirdSegment = true;
        }

        protected override bool needUpdate()
        {
            return _truOne.Status.InPoll || _truOne.Statistics.InPoll || _truOne.Information.InPoll;
        }

        protected override void updateViewModel()
        {
            // The text uses size and br tags. For example, with Source1Status on and Source2Status
            // off it builds "<size=18>S1 Ok", a run of spaces, "S2 Not Ok<br>", another run of
            // spaces, then "</size>".
            FirstSegmentText = "<size=18>";
            FirstSegmentText += "S1 " + (_truOne.Status.Bits["Source1Status"].IsOn ? "Ok" : "Not Ok");
            FirstSegmentText += "            ";
            FirstSegmentText += "S2 " + (_truOne.Status.Bits["Source2Status"].IsOn ? "Ok" : "Not Ok") + "<br>";
            FirstSegmentText += "            ";
            FirstSegmentText += "</size>";

            SecondSegmentText = $"<size=18>{_truOne.Information.OperationMode.ToDescription()}</size>";
            // The mode icon is tinted with the current theme colour. getOperationModeImage returns
            // null for any mode it does not list.
            SecondSegmentImage = ImageColorizer.GetColoredImage(getOperationModeImage(_truOne.Information.OperationMode), ThemeManager.Theme.Color);

            // Either alarm bit is enough to show the red error icon and the Alarm text; only when
            // both are off does the green OK icon appear.
            bool hasAlarm = _truOne.Status.Bits["ControlAlarmActive"].IsOn || _truOne.Status.Bits["OtherAlarmActive"].IsOn;
            ThirdSegmentText = hasAlarm ? $"<size=18>{SharedLocals.Alarm}</size>" : $"<size=18>{SharedLocals.NoAlarm}</size>";
            ThirdSegmentImage = hasAlarm ? ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Dashboard.Error-128.png"), Theme.FunctionalRed) : ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Dashboard.Ok-128.png"), Theme.FunctionalGreen);

            FourthSegmentText = $"<size=48>{_truOne.Statistics.NumberOfOperations}</size>";
        }

        private Image getOperationModeImage(TruOneOperationMode operationMode)
        {
            // TestOnLoad falls through to TestOffLoad, so both modes share the test icon.
            switch (operationMode)
            {
                case TruOneOperationMode.AutomaticControl: return ImageHelper.GetImageFromResources("Dashboard.Automatic-128.png");
                case TruOneOperationMode.ManualControl: return ImageHelper.GetImageFromResources("Dashboard.Manual-128.png");
                case TruOneOperationMode.TestOnLoad:
                case TruOneOperationMode.TestOffLoad: return ImageHelper.GetImageFromResources("Dashboard.Test-128.png");
                default: return null;
            }
        }

        #endregion Functions

        #region IPollable

        public void ConfigurePoll()
        {
            _truOne.Information.PollProperties();
            _truOne.Status.PollProperties();
            _truOne.Statistics.PollProperties();
        }

        #endregion IPollable
    }

    #endregion ViewModel Status
}
