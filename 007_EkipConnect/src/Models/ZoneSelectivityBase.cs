/*
 * Models zone selectivity settings as a base with an enabled flag and a type, plus two variants
 * that add timing. One variant has a single Time; the other has separate forward and backward
 * times. Unlike StartupBehaviourBase, the base is not abstract and can be created on its own, with
 * no time at all.
 */
namespace EkipConnect.Models
{
    public class ZoneSelectivityBase : DeviceBindableBase
    {
        private bool _enabled;
        private ZoneSelectivityType _type;

        public bool Enabled
        {
            get { return _enabled; }
            set { SetProperty(ref _enabled, value); }
        }

        public ZoneSelectivityType Type
        {
            get { return _type; }
            set { SetProperty(ref _type, value); }
        }
    }

    public class DirectionalZoneSelectivity : ZoneSelectivityBase
    {
        /// <summary>
        /// Both times start at 0 until set; they are independent fields, and nothing here ties one
        /// to the other.
        /// </summary>
        private double _timeForward;
        private double _timeBackward;

        /// <summary>
        /// Tempo di intervento diretto.
        /// Utilizzato in sequenza diretta.
        /// </summary>
        public double TimeForward
        {
            get { return _timeForward; }
            set { SetProperty(ref _timeForward, value); }
        }

        /// <summary>
        /// Tempo di intervento inverso.
        /// Utilizzato in sequenza inversa.
        /// </summary>
        public double TimeBackward
        {
            get { return _timeBackward; }
            set { SetProperty(ref _timeBackward, value); }
        }
    }

    public class ZoneSelectivity : ZoneSelectivityBase
    {
        private double _time;
        public double Time
        {
            get { return _time; }
            set { SetProperty(ref _time, value); }
        }
    }
}
