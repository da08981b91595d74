namespace AutomaticTest
{
    /// <summary>
    /// One phasor of an automatic test step: amplitude (In for currents, Un for voltages) and
    /// phase in degrees. A step is a Dictionary from channel name (IL1, UL1, ...) to its Fasore.
    /// </summary>
    public class Fasore
    {
        public Fasore(ePhasorType type, double amplitude, double phase)
        {
            Type = type;
            Amplitude = amplitude;
            Phase = phase;
        }

        public ePhasorType Type { get; set; }

        public double Amplitude { get; set; }

        public double Phase { get; set; }

        public override string ToString()
        {
            return Amplitude.ToString("0.00") + (Type == ePhasorType.Current ? " In " : " Un ") + Phase.ToString("0.#") + "°";
        }
    }
}
