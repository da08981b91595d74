namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Rappresenta una singola frequenza dello spettro armonico.
    /// </summary>
    public class Harmonic : DeviceBindableBase
    {
        /// <summary>
        /// Value of one harmonic order, as bound to the device.
        /// </summary>
        private double _value;

        public double Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
        }
    }
}
