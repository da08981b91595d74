/*
 * Adds a trip threshold and trip time to Protection and is the base of most protections here. The
 * protected fields let subclasses write them directly, which bypasses SetProperty.
 */
using System.ComponentModel.DataAnnotations;

namespace EkipConnect.Models
{
    public abstract class VariableTimeProtection : Protection
    {
        protected double _threshold;
        protected double _time;

        /// <summary>
        /// Soglia di intervento
        /// </summary>
        public double Threshold
        {
            get { return _threshold; }
            set { SetProperty(ref _threshold, value); }
        }

        /// <summary>
        /// Tempo di intervento
        /// </summary>
        public double Time
        {
            get { return _time; }
            set { SetProperty(ref _time, value); }
        }
    }
}
