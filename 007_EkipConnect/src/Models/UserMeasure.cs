/*
 * Function measures that carry extra metadata. Min and max measures add a timestamp, and their
 * phase variants add a phase number. Peak-factor, percent and THD measures are plain typed
 * measures. Each extra property raises change notification through SetProperty under its own name.
 */
using System;

namespace EkipConnect.Models
{
    public class MaxMeasure : FunctionMeasure
    {
        private DateTime _time;

        public DateTime Time
        {
            get
            {
                return _time;
            }
            set
            {
                SetProperty(ref _time, value, "Time");
            }
        }

        public MaxMeasure(string name)
            : base(name)
        {
        }
    }
    /// <summary>
    /// Phase is 1-based. Emax2dMeasures writes 1 to 3 for the phase holding the maximum, and 0 when
    /// all phases read zero.
    /// </summary>
    public class MaxPhaseMeasure : MaxMeasure
    {
        private int _phase;

        public int Phase
        {
            get
            {
                return _phase;
            }
            set
            {
                SetProperty(ref _phase, value, "Phase");
            }
        }

        public MaxPhaseMeasure(string name)
            : base(name)
        {
        }
    }
    public class MinMeasure : FunctionMeasure
    {
        private DateTime _time;

        public DateTime Time
        {
            get
            {
                return _time;
            }
            set
            {
                SetProperty(ref _time, value, "Time");
            }
        }

        public MinMeasure(string name)
            : base(name)
        {
        }
    }
    /// <summary>
    /// Follows the same phase rule as MaxPhaseMeasure, for the phase holding the minimum.
    /// </summary>
    public class MinPhaseMeasure : MinMeasure
    {
        private int _phase;

        public int Phase
        {
            get
            {
                return _phase;
            }
            set
            {
                SetProperty(ref _phase, value, "Phase");
            }
        }

        public MinPhaseMeasure(string name)
            : base(name)
        {
        }
    }
    /// <summary>
    /// These three classes set no unit and add nothing beyond their type.
    /// </summary>
    public class PeakFactorMeasure : FunctionMeasure
    {
        public PeakFactorMeasure(string name)
            : base(name)
        {
        }
    }
    public class PercentMeasure : FunctionMeasure
    {
        public PercentMeasure(string name)
            : base(name)
        {
        }
    }
    public class ThdMeasure : FunctionMeasure
    {
        public ThdMeasure(string name)
            : base(name)
        {
        }
    }
}
