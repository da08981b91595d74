/*
 * Sets up the events widget for a TruOneBase device with three tabs over the same device. One tab
 * has a null filter, one is filtered on EventKind.WarningOn, and one on EventKind.AlarmOn.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using System;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class WidgetEventsViewModel : WidgetEventsViewModelBase
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public WidgetEventsViewModel(TruOneBase truOne)
            : base(truOne)
        {
            _truOne = truOne;
            initChildViewModels();
            // The subscription comes after the tabs exist, so the handler never runs with an empty
            // Children list. While subscribed, the device's event also holds a reference to this
            // view model.
            _truOne.PollCompleted += pollCompleted;
        }

        #endregion Constructors

        #region Functions

        protected void initChildViewModels()
        {
            Children.Add(new WidgetEventTabViewModel(_truOne, null) { Id = "All", Caption = Resources.Localization.SharedLocals.All.ToUpperInvariant() });
            Children.Add(new WidgetEventTabViewModel(_truOne, new EventKind[] { EventKind.WarningOn }) { Id = "Warnings", Caption = Resources.Localization.SharedLocals.Warnings.ToUpperInvariant() });
            Children.Add(new WidgetEventTabViewModel(_truOne, new EventKind[] { EventKind.AlarmOn }) { Id = "Alarms", Caption = Resources.Localization.SharedLocals.Alarms.ToUpperInvariant() });
        }

        #endregion Functions
    }

    #endregion ViewModel
}
