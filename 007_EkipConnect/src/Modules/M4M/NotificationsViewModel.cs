/*
 * Notifications page with four tabs in this order: the active overview, then the alarm, warning
 * and error histories. It opens on the active one. Besides the base poll registrations, it adds a
 * function that reads the alarm collection until AlarmsEverRead is true; after that the function
 * returns true without reading. The alarm tabs listen for that flag to relabel their rows. IsShown
 * holds only while the parent main area is shown and this page is its selected child.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System.Threading;

namespace EkipConnect.Modules.M4M
{
    public class NotificationsViewModel : MonitoringViewModelBase
    {
        private readonly M4MBase _m4m;

        public NotificationsViewModel(M4MBase m4m) : base(m4m)
        {
            _m4m = m4m;
            initChildViewModels();
        }

        protected override string InitialId
        {
            get { return "ActiveNotifications"; }
        }

        private MainAreaViewModel Parent
        {
            get { return ParentViewModel as MainAreaViewModel; }
        }

        public override bool IsShown
        {
            get 
            {
                // If the parent is not a MainAreaViewModel, the cast yields null and the page
                // counts as hidden.
                return Parent != null && Parent.IsShown && Parent.SelectedChild == this;
            }
        }

        private void initChildViewModels()
        {
            // Clearing first keeps these four tabs as the only children.
            Children.Clear();

            Children.Add(new ActiveNotificationsViewModel(_m4m)
            {
                Id = "ActiveNotifications",
                Caption = SharedLocals.All, 
            });

            Children.Add(new AlarmsViewModel(_m4m)
            {
                Id = "Alarms",
                Caption = SharedLocals.Alarms,
            });

            Children.Add(new WarningsViewModel(_m4m)
            {
                Id = "Warnings",
                Caption = SharedLocals.Warnings,
            });

            Children.Add(new ErrorsViewModel(_m4m)
            {
                Id = "Errors",
                Caption = SharedLocals.Errors,
            });

            // Raised once after all four tabs are added, so the UI rebuilds its tab list a single
            // time.
            riseChildrenCollectionChanged();
        }

        /// <summary>
        /// On a failed read, ReadCollection's false is returned and the flag stays false, so the
        /// next run of this poll function reads again. Null is passed for progress.
        /// </summary>
        private bool readAlarmsIfNecessary(CancellationToken token)
        {
            if (_m4m.Alarms.AlarmsEverRead)
                return true;

            return _m4m.Alarms.ReadCollection(null, token);
        }

        public override void ConfigurePoll()
        {
            // The alarm read is appended after whatever the base registers.
            base.ConfigurePoll();
            _m4m.ModbusMap.PollManager.PollFunctions.Add(new PollFunction(token => readAlarmsIfNecessary(token)));
        }
    }
}
