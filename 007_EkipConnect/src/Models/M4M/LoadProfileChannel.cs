/*
 * Settings of one load profile channel: the OBIS code it records, its interval and its maximum
 * snapshot count. It starts with no OBIS code and a one-minute interval. CopyTo and Equals cover
 * the same three fields, which LoadProfileConfiguration uses to move channels between its buffer
 * and its list and to compare configurations.
 */
namespace EkipConnect.Models.M4M
{
    public class LoadProfileChannel : DeviceBindableBase
    {
        #region Fields
        private string _obisCode = ObisConst.OBIS_CODE_NONE;
        private LoadProfileInterval _interval = LoadProfileInterval._1min;
        private int _maxSnapshots;
        #endregion

        #region Properties
        public string ObisCode { get => _obisCode; set => SetProperty(ref _obisCode, value); }
        public LoadProfileInterval Interval { get => _interval; set => SetProperty(ref _interval, value); }
        public int MaxSnapshots { get => _maxSnapshots; set => SetProperty(ref _maxSnapshots, value); }
        #endregion

        #region Public methods
        public void CopyTo(LoadProfileChannel destination)
        {
            destination.ObisCode = ObisCode;
            destination.Interval = Interval;
            destination.MaxSnapshots = MaxSnapshots;
        }
        public override bool Equals(object obj)
        {
            var other = obj as LoadProfileChannel;
            if (other == null) return false;
            return other.ObisCode == this.ObisCode && other.Interval == this.Interval && other.MaxSnapshots == this.MaxSnapshots;
        }
        #endregion
    }
}
