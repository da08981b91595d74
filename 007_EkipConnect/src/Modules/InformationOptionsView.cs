/*
 * Holds four bindable on/off flags that choose what an information view shows: status, status in
 * the mid-right and bottom-right spots, and the trip unit serial number. Each setter goes through
 * SetProperty with its property's own name, so bound controls can react to changes. All flags
 * start false, since bool fields default to false.
 */
namespace EkipConnect.Modules
{
    public class InformationOptionsView : EkipConnect.Helpers.NotifyPropertyChangedBase
    {
        private bool _showStatus;
        private bool _showStatusMidRight;
        private bool _showStatusBottomRight;
        private bool _showTripUnitSerialNumber;

        #region Properties

        public bool ShowStatus
        {
            get
            {
                return this._showStatus;
            }
            set
            {
                // The name string must match the property name exactly, or listeners keyed on the
                // name miss the change.
                this.SetProperty(ref this._showStatus, value, "ShowStatus");
            }
        }

        public bool ShowStatusMidRight
        {
            get
            {
                return this._showStatusMidRight;
            }
            set
            {
                this.SetProperty(ref this._showStatusMidRight, value, "ShowStatusMidRight");
            }
        }

        public bool ShowStatusBottomRight
        {
            get
            {
                return this._showStatusBottomRight;
            }
            set
            {
                this.SetProperty(ref this._showStatusBottomRight, value, "ShowStatusBottomRight");
            }
        }

        public bool ShowTripUnitSerialNumber
        {
            get
            {
                return this._showTripUnitSerialNumber;
            }
            set
            {
                this.SetProperty(ref this._showTripUnitSerialNumber, value, "ShowTripUnitSerialNumber");
            }
        }
        #endregion
    }
}
