/*
 * Holds the adjustable amplitude and phase-shift state of AV channels, one Scalar record per
 * harmonic, with index 1 treated as the fundamental ("main") value. The pointer-based setters
 * clamp or wrap the requested value in place, so the caller's variable ends up holding the value
 * that was applied. They return true only when the stored value actually changed. Harmonic
 * accessors work on indices 2 up to MAX_HARMONIC_COMPONENTS-1, and the harmonic getters also
 * accept 1 by forwarding to the main getters. THD combines the harmonic amplitudes, and
 * AVDataUpdateArgs carries a list of channels plus an update type as event arguments.
 */
using System;
using System.Collections.Generic;

namespace ManualTest
{
    // AV Measures
    public class Scalar
    {
        //
        // Attributes
        //

	    double m_dMax;
	    double m_dMin;
        string m_sUnit;
	    /// <summary>
	    /// Value is not checked against Minimum or Maximum here; clamping happens only in the
	    /// AVChannel setters.
	    /// </summary>
	    double m_dVal;
	    double m_dDef;

        //
        // Attribute access functions
		//

        public double Maximum
        {
            get{return m_dMax;}
            set{m_dMax = value;}
        }

        public double Minimum
        {
            get{return m_dMin;}
            set{m_dMin = value;}
        }

        public string Unit
        {
            get { return m_sUnit; }
            set { m_sUnit = value; }
        }

        public double Value
        {
            get { return m_dVal; }
            set { m_dVal = value; }
        }

        public double Default
        {
            get { return m_dDef; }
            set { m_dDef = value; }
        }
    }

    /// <summary>
    /// Event arguments that pair a list of affected channels with the kind of update.
    /// </summary>
    public class AVDataUpdateArgs : System.EventArgs
    {
        public System.Collections.Generic.List<AVChannel> m_pCollection;
        public AVDataUpdateType   m_eAVDataUpdateType;

        public AVDataUpdateArgs()
        {
            // The list is created empty, so a new instance never exposes a null collection.
            m_pCollection = new System.Collections.Generic.List<AVChannel>();
        }
    }


    public class AVChannel
    {
        private bool m_bVisible;
        private string m_sName;
        public enum AVChannelType
        {
            AVChannelType_Current,
            AVChannelType_Voltage
        }
        private AVChannelType m_Type;
        private double m_dNominal;

        // Attributes
        //

        // Associated set of amplitudes, indexed by Harmonic
        AVChannelSet m_pChannelSet;
        /// <summary>
        /// Index 1 holds the fundamental used by the main functions, and indices 2 and above hold
        /// harmonics; the same layout applies to m_pShifts.
        /// </summary>
        Scalar[] m_pAmplitudes;

        // Associated set of shifts, indexed by Harmonic
        Scalar[] m_pShifts;

        /// <summary>
        /// The arrays are sized from this value in the constructor, and every bounds check reads it
        /// again at call time.
        /// </summary>
        public static int MAX_HARMONIC_COMPONENTS = 50;

        // Construction
        //

        public AVChannel(AVChannelSet pChannelSet)
        {
		    m_pChannelSet = pChannelSet;

            // Every slot gets its own Scalar, so the accessors never meet a null entry. Minimum
            // and Maximum start at 0, so until limits are set, setMainAmplitude clamps any request
            // to 0.
            m_pAmplitudes = new Scalar[MAX_HARMONIC_COMPONENTS];
            m_pShifts = new Scalar[MAX_HARMONIC_COMPONENTS];

	    Int32 nHarmonic;
	    for (nHarmonic = 0; nHarmonic < MAX_HARMONIC_COMPONENTS; nHarmonic++)
            {
                m_pAmplitudes[nHarmonic] = new Scalar();
                m_pShifts[nHarmonic] = new Scalar();
            }
        }

        //
        // Attribute access functions
        //

        public bool IsVisible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; }
        }

        public string Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }

        public AVChannelType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public double NominalValue
        {
            get { return m_dNominal; }
            set { m_dNominal = value; }
        }

        //
        // Main median value access functions
        //

        public unsafe bool setMainAmplitude(double* d)
	    {
		    // Apply limits
		    if (*d > m_pAmplitudes[1].Maximum)
			    *d = m_pAmplitudes[1].Maximum;
		    else if (*d < m_pAmplitudes[1].Minimum)
                *d = m_pAmplitudes[1].Minimum;

		    // This comparison runs after clamping. For example, with Maximum 1.2 a request of 1.5
		    // becomes 1.2, and the method returns false if 1.2 was already stored.
		    if (*d != m_pAmplitudes[1].Value)
		    {
			    m_pAmplitudes[1].Value = *d;
			    return true;
		    }
		    else
			    return false;
	    }

	    public double getMainAmplitude()
	    {
		    return m_pAmplitudes[1].Value;
	    }

	    public double getMainAmplitudeAbs()
	    {
		    // Converts the relative amplitude to an absolute one, e.g. 0.5 with NominalValue 230
		    // gives 115.
		    return m_pAmplitudes[1].Value * NominalValue;
	    }

	    public string getMainAmplitudeUnit()
	    {
		    return m_pAmplitudes[1].Unit;
	    }

	    /// <summary>
	    /// Main shift is wrapped into the 0 to 360 range instead of being clamped, and the main
	    /// shift min/max is not consulted. Traces: 725 gives 725 - 720 = 5; -30 gives 330; -400
	    /// gives -400 + 720 = 320; exactly 360 stays 360.
	    /// </summary>
	    public unsafe bool setMainShift(double* d)
	    {
		    // Apply limits
		    if (*d > 360.0)
		    {
			    *d -= 360.0 * System.Math.Floor(*d / 360.0);
		    }
		    else if (*d < 0.0)
		    {
			    // Values between -360 and 0 just get one 360 added, so -360 becomes 0.
			    if (*d < -360.0)
			    {
				    *d -= 360.0 * System.Math.Floor(*d / 360.0);
			    }
			    else
			    {
				    *d += 360.0;
			    }
		    }

		    if (*d != m_pShifts[1].Value)
		    {
                m_pShifts[1].Value = *d;
			    return true;
		    }
		    else
			    return false;
	    }

	    public double getMainShift()
	    {
		    return m_pShifts[1].Value;
	    }

	    public unsafe bool setMainValues(double* dAmplitude, double* dAngle)
	    {
            bool bChanged = false;
		    // Both setters always run, with no short-circuit, so both pointers are adjusted and
		    // both values stored even when the first one changed.
		    if (setMainAmplitude(dAmplitude)) bChanged = true;
		    if (setMainShift(dAngle)) bChanged = true;
            return bChanged;
	    }

	    public void setMainAmplitudeMinMax(double dMin, double dMax)
	    {
            m_pAmplitudes[1].Minimum = dMin; 
		    m_pAmplitudes[1].Maximum = dMax;
	    }

	    public double getMainAmplitudeMin()
	    {
		    return m_pAmplitudes[1].Minimum;
	    }

	    public double getMainAmplitudeMax()
	    {
		    return m_pAmplitudes[1].Maximum;
	    }

	    public double getMainAmplitudeAbsMin()
	    {
		    return m_pAmplitudes[1].Minimum * NominalValue;
	    }

	    public double getMainAmplitudeAbsMax()
	    {
		    return m_pAmplitudes[1].Maximum * NominalValue;
	    }

	    public void setMainShiftMinMax(double dMin, double dMax)
	    {
            m_pShifts[1].Minimum = dMin;
            m_pShifts[1].Maximum = dMax;
	    }

	    public double getMainShiftMin()
	    {
		    return m_pShifts[1].Minimum;
	    }

	    public double getMainShiftMax()
	    {
		    return m_pShifts[1].Maximum;
	    }

	    public void setDefaultValues(double dAmplitude, double dAngle)
	    {
            m_pAmplitudes[1].Default = dAmplitude;
            m_pShifts[1].Default = dAngle;
	    }

	    public double getDefaultAmplitude()
	    {
                return m_pAmplitudes[1].Default;
	    }

	    public double getDefaultShift()
	    {
		    return m_pShifts[1].Default;
	    }

        //
        // Harmonic median value access functions
        //

        public unsafe bool setHarmonicAmplitude(double* d, Int32 n)
	    {
            // Index 1 is refused here; the fundamental is set only through setMainAmplitude.
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return false;

		    // Apply limits
		    if (*d > m_pAmplitudes[n].Maximum)
			    *d = m_pAmplitudes[n].Maximum;
            else if (*d < m_pAmplitudes[n].Minimum)
                *d = m_pAmplitudes[n].Minimum;

		    if (*d != m_pAmplitudes[n].Value)
		    {
			    m_pAmplitudes[n].Value = *d;
			    return true;
		    }
		    else
			    return false;
	    }

	    public double getHarmonicAmplitude(Int32 n)
	    {
            // Unlike the setters, reads accept index 1 and forward it to the main value. The
            // result is -1.0 for an index outside the range.
            if (n < 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return -1.0;
            else if (n == 1) 
                return getMainAmplitude();
            else
                return m_pAmplitudes[n].Value;
	    }

	    /// <summary>
	    /// Has no effect for index 1 or out-of-range indices; the limits for the fundamental come
	    /// from setMainAmplitudeMinMax.
	    /// </summary>
	    public void setHarmonicAmplitudeMinMax(double dMin, double dMax, Int32 n)
	    {
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return;

            m_pAmplitudes[n].Minimum = dMin;
            m_pAmplitudes[n].Maximum = dMax;
	    }

	    public double getHarmonicAmplitudeMin(Int32 n)
	    {
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return -1.0;
            else
                return m_pAmplitudes[n].Minimum;
	    }

	    public double getHarmonicAmplitudeMax(Int32 n )
	    {
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS)
                return -1.0;
            else
                return m_pAmplitudes[n].Maximum;
	    }

	    /// <summary>
	    /// Harmonic shifts are clamped to their own Minimum/Maximum, not wrapped like the main
	    /// shift. With both limits still 0, every request becomes 0.
	    /// </summary>
	    public unsafe bool setHarmonicShift(double * d, Int32 n)
	    {
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return false;

		    // Apply limits
		    if (*d > m_pShifts[n].Maximum)
			    *d = m_pShifts[n].Maximum;
		    else if (*d < m_pShifts[n].Minimum)
                *d = m_pShifts[n].Minimum;

		    if (*d != m_pShifts[n].Value)
		    {
			    m_pShifts[n].Value = *d;
			    return true;
		    }
		    else
			    return false;
	    }

	    public double getHarmonicShift(Int32 n)
	    {
            // Index 1 is forwarded to getMainShift, which keeps reads consistent with
            // setMainShift's wrapped value.
            if (n < 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return -1.0;
            else if (n == 1) 
                return getMainShift();
            else
                return m_pShifts[n].Value;
	    }

	    public void setHarmonicShiftMinMax(double dMin, double dMax, Int32 n)
	    {
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return;

            m_pShifts[n].Minimum = dMin;
            m_pShifts[n].Maximum = dMax;
	    }

	    public double getHarmonicShiftMin(Int32 n)
	    {
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return -1.0;
            else
                return m_pShifts[n].Minimum;
	    }

	    public double getHarmonicShiftMax(Int32 n)
	    {
            if (n <= 1 || n >= MAX_HARMONIC_COMPONENTS) 
                return -1.0;
            else
                return m_pShifts[n].Maximum;
	    }

	    /// <summary>
	    /// Root-sum-square of the absolute harmonic amplitude values 2 through
	    /// MAX_HARMONIC_COMPONENTS-1, not divided by the fundamental. For example, harmonic 3 at 3
	    /// and harmonic 5 at 4, with the rest 0, give sqrt(9 + 16) = 5.
	    /// </summary>
	    public double THD
        {
            get
            {
            double alpha = 0.0;
            // Starting at 2 leaves the fundamental at index 1 out of the sum.
            for (Int32 nHarmonic = 2; nHarmonic < MAX_HARMONIC_COMPONENTS; nHarmonic++)
            {
                alpha += System.Math.Pow(m_pAmplitudes[nHarmonic].Value, 2);
            }
            alpha = System.Math.Sqrt(alpha);
            return alpha;
            }
        }
    }
}
