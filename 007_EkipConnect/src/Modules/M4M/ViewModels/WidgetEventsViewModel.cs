/*
 * Builds the notifications widget as four tabs over the device's events. There is an All tab, plus
 * one tab each for alarms, warnings and errors, selected by EventKind. The constructor also
 * subscribes a pollCompleted handler to the device's PollCompleted event, and it does so after the
 * tabs are created.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class WidgetEventsViewModel : WidgetEventsViewModelBase
    {
        private readonly M4MBase _m4m;

        #region Public Properties
        /// <summary>
        /// A literal string, unlike the localized tab captions below.
        /// </summary>
        public override string Caption => "LAST NOTIFICATIONS";
        #endregion

        #region Constructor
        public WidgetEventsViewModel(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;

            initChildViewModels();

            _m4m.PollCompleted += pollCompleted;
        }
        #endregion

        #region Protected methods
        protected void initChildViewModels()
        {
            // The All tab passes null where the other three tabs pass an EventKind.
            Children.Add(new WidgetEventTabViewModel(_m4m, null) { Id = "All", Caption = SharedLocals.All.ToUpperInvariant() });
            Children.Add(new WidgetEventTabViewModel(_m4m, EventKind.AlarmOn) { Id = "Alarms", Caption = SharedLocals.Alarms.ToUpperInvariant() });
            Children.Add(new WidgetEventTabViewModel(_m4m, EventKind.WarningOn) { Id = "Warnings", Caption = SharedLocals.Warnings.ToUpperInvariant() });
            Children.Add(new WidgetEventTabViewModel(_m4m, EventKind.ErrorOn) { Id = "Errors", Caption = SharedLocals.Errors.ToUpperInvariant() });
        }
        #endregion
    }
}
