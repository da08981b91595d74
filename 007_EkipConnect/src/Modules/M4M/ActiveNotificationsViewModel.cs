/*
 * Builds the combined notifications panel as three side-by-side status frames for alarms, warnings
 * and errors, each fed by one status-bit list from the device model's Status. The frames sit in
 * columns 0, 2 and 4, each spanning two columns and three rows. Only the alarm frame also gets the
 * device's alarm collection, so it can label alarms with their read texts. When a frame has
 * nothing to show, it displays a green "ok" image and a localized "none" text.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System.Collections.Generic;

namespace EkipConnect.Modules.M4M
{
    public class ActiveNotificationsViewModel : WarningViewModelBase
    {
        private readonly M4MBase _m4m;

        /// <summary>
        /// _m4m must be assigned before initChildViewModels runs, because the private list
        /// properties dereference it and would throw on null otherwise.
        /// </summary>
        public ActiveNotificationsViewModel(M4MBase m4m) : base(m4m)
        {
            _m4m = m4m;
            initChildViewModels();
        }

        /// <summary>
        /// Each of these getters is evaluated once, when passed to a frame constructor, so a frame
        /// keeps the sequence Status returned at that moment.
        /// </summary>
        private IEnumerable<StatusBit> _alarms
        {
            get { return _m4m.Status.Alarms; }
        }

        private IEnumerable<StatusBit> _warnings
        {
            get { return _m4m.Status.Warnings; }
        }

        private IEnumerable<StatusBit> _errors 
        {
            get { return _m4m.Status.Errors; }
        }

        private void initChildViewModels()
        {
            // The alarm collection is passed so the frame can swap numbered placeholders for alarm
            // texts once they are read.
            Children.Add(new AlarmStatusFrameViewModel(_alarms, _m4m.Alarms)
            {
                Id = "Alarms",
                ColumnIndex = 0,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = "ALARMS",
                BlinkingColor = NotificationsColorsConst.AlarmsColor,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = SharedLocals.NoAlarms,
                NoDataImage = ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });

            Children.Add(new StatusFrameViewModel(_warnings)
            {
                Id = "Warnings",
                ColumnIndex = 2,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = "WARNINGS",
                BlinkingColor = NotificationsColorsConst.WarningsColor,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = SharedLocals.NoWarnings,
                NoDataImage = ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });

            Children.Add(new StatusFrameViewModel(_errors)
            {
                Id = "Errors",
                ColumnIndex = 4,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = "ERRORS",
                BlinkingColor = NotificationsColorsConst.ErrorsColor,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = SharedLocals.NoErrors,
                NoDataImage = ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });
        }
    }
}
