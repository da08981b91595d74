/*
 * Holds four on/off display choices for measures, warnings, events and trips, each backed by its
 * own field and changed only through SetProperty. Each setter passes the property name as a
 * literal string, so renaming a property means updating that string by hand to keep the two in
 * step.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    public class MonitoringOptionsView : NotifyPropertyChangedBase
    {
        private bool _showMeasures;
        private bool _showWarnings;
        private bool _showEvents;
        private bool _showTrips;

        #region Properties

        public bool ShowMeasures
        {
            get { return _showMeasures; }
            set { SetProperty(ref _showMeasures, value, "ShowMeasures"); }
        }

        public bool ShowWarnings
        {
            get { return _showWarnings; }
            set { SetProperty(ref _showWarnings, value, "ShowWarnings"); }
        }

        public bool ShowEvents
        {
            get { return _showEvents; }
            set { SetProperty(ref _showEvents, value, "ShowEvents"); }
        }


        public bool ShowTrips
        {
            get { return _showTrips; }
            set { SetProperty(ref _showTrips, value, "ShowTrips"); }
        }
        #endregion Properties
    }
}
