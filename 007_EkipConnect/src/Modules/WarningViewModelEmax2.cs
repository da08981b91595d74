/*
 * Builds the Emax2 warning page. Three status frames for trips, alarms and warnings sit side by
 * side on the top half, and a trip-frequency chart spans the bottom. The frames read bit lists
 * from the device's status and the chart reads its trip history, so the device serves both as
 * status provider for the base and as trip history provider for the chart. Polling set-up runs
 * through the base to the children, then also polls the trip history.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm;
using EkipConnect.Models;
using LocalResources = EkipConnect.Resources.Localization.SharedLocals;
namespace EkipConnect.Modules
{
    public class WarningViewModelEmax2:WarningViewModelBase
    {
        private readonly Emax2 _emax2;

        #region Constructors
        public WarningViewModelEmax2(Emax2 emax2) : base(emax2)
        {
            _emax2 = emax2;
            initChildViewModels();
        }
        #endregion

        #region Private Properties
        private IEnumerable<StatusBit> _warnings => _emax2.Status.Warnings;
        private IEnumerable<StatusBit> _alarms => _emax2.Status.Alarms;
        private IEnumerable<StatusBit> _trips => _emax2.Status.Trips;

        #endregion
        #region Private Methods
        private void initChildViewModels()
        {
            // Frames take two of six columns each, at 0, 2 and 4, over rows 0 to 2; the chart
            // below starts at row 3 and spans all six columns.
            Children.Add(new StatusFrameViewModel(_trips)
            {
                Id = "Trips",
                ColumnIndex = 0,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = LocalResources.Trips.ToUpper(),
                BlinkingColor = Theme.FunctionalRed,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = LocalResources.NoTrips,
                NoDataImage = Helpers.ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });
            Children.Add(new StatusFrameViewModel(_alarms)
            {
                Id = "Alarms",
                ColumnIndex = 2,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = LocalResources.Alarms.ToUpper(),
                BlinkingColor = Theme.FunctionalRed,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = LocalResources.NoAlarms,
                NoDataImage = Helpers.ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });
            // Warnings blink yellow where trips and alarms blink red; all three show green and the
            // same OK image when nothing is active.
            Children.Add(new StatusFrameViewModel(_warnings)
            {
                Id = "Warnings",
                ColumnIndex = 4,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = LocalResources.Warnings.ToUpper(),
                BlinkingColor = Theme.FunctionalYellow,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = LocalResources.NoWarnings,
                NoDataImage = Helpers.ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });
            Children.Add(new TripBarViewModel(_emax2)
            {
                Id = "TripBars",
                ColumnIndex = 0,
                ColumnSpan = 6,
                RowIndex = 3,
                RowSpan = 3,
                Caption = LocalResources.MonitorWarnTripsFreq,
                ButtonCaption = LocalResources.MonitorWarnViewTrips,
                ButtonAction =() => Messenger.Default.Send(new NavigateToInfo(){Target = "Monitoring",Next = new NavigateToInfo(){Target = "Trips"}})
            });
        }

        #endregion
        public override void ConfigurePoll()
        {
            base.ConfigurePoll();
            _emax2.TripHistory.PollProperties();
        }
    }
}
