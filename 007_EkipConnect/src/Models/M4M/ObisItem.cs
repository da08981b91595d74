namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// One OBIS code the meter knows: the quantity it measures, how it is aggregated and, for the
    /// codes an alarm may monitor, the threshold range in engineering units.
    /// </summary>
    public class ObisItem
    {
        public string ObisCode { get; set; }
        public ObisMeasure Measure { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public ObisAggregate Aggregate { get; set; }

        /// <summary>
        /// For demand codes: whether the code records the minimum or the maximum.
        /// </summary>
        public ObisMinMax DemandType { get; set; }

        /// <summary>
        /// For demand codes: recorded over a sliding window rather than fixed intervals.
        /// </summary>
        public bool Sliding { get; set; }

        public bool IsEnergy { get; set; }
        public bool MonitoredByAlarm { get; set; }

        /// <summary>
        /// Alarm thresholds travel as whole steps; one step is ThresholdStep units.
        /// </summary>
        public double ThresholdMinimum { get; set; }
        public double ThresholdMaximum { get; set; }
        public double ThresholdStep { get; set; } = 1;

        public bool IsPulseOutput { get; set; }
        public IOEnergyType IOEnergyType { get; set; }
    }
}
