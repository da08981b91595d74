using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;


namespace ManualTest
{
    public class AVChannelSet
    {
        public static int MAX_CURRENT_CHANNELS_NUMBER = 5; //Max 5 for AOSMU
        public static int MAX_VOLTAGE_CHANNELS_NUMBER = 3; //Max 3 for AOSMU
        public static int MAX_CHANNELS_NUMBER = 8;         //Max 8 for AOSMU

        //--------------------------------------------------------------------------
        public bool HasVoltages
        {
            get;
            set;
        }
        public bool HasHarmonics
        {
            get;
            set;
        }
        public bool SameAmplitudesForAllCurrents
        {
            get;
            set;
        }
        public enum EnumPhaseShiftControlMode { Free = 0, BalancedAt120, Locked }
        public EnumPhaseShiftControlMode PhaseShiftControlMode
        {
            get;
            set;
        }

        public bool ShowVisibilityColumn
        {
            get;
            set;
        }
        public bool ShowAmplitudeColumn
        {
            get;
            set;
        }
        public bool ShowAmplitudeAbsColumn
        {
            get;
            set;
        }
        public bool ShowShiftColumn
        {
            get;
            set;
        }
        public bool AllowExpansion
        {
            get;
            set;
        }
        public double FontSize
        {
            get;
            set;
        }
        public double PolarMaxRangeY
        {
            get;
            set;
        }
        public double PolarActualRangeY
        {
            get;
            set;
        }
        public double CurrentsPlotMaxRangeY
        {
            get;
            set;
        }
        public double CurrentsPlotActualRangeY
        {
            get;
            set;
        }
        public double VoltagesPlotMaxRangeY
        {
            get;
            set;
        }
        public double VoltagesPlotActualRangeY
        {
            get;
            set;
        }
        public bool ShowPolarDiagram // Was bShowRightPolarDigram
        {
            get;
            set;
        }
        public bool ShowHarmonicsDiagram // Was bShowHarmonicsDigram
        {
            get;
            set;
        }
        public bool ShowCurrentsPlotDiagram // Was bShowLeftOscillographDigram
        {
            get;
            set;
        }
        public bool ShowVoltagesPlotDiagram // Was bShowRightOscillographDigram
        {
            get;
            set;
        }

        public bool ShowCurrentVoltageBarChart
        {
            get;
            set;
        }

        // Also called "m_pChannels_Current"  and "m_pChannels_Voltage" or I_Elements[] and U_Elements[] (in Delphi) respectively
        private ArrayList m_pChannels_Current;
        private ArrayList m_pChannels_Voltage;

        SortedList<string, AVChannel> m_pChannels_Current2;
        SortedList<string, AVChannel> m_pChannels_Voltage2;
        SortedList<string, AVChannel> m_pChannels_CurrentDC2;
        AVChannel[] m_pChannels;    // for maintaining the intended order (UI dependent)
        ListDictionary m_pChannels2; // for O(log N) access using key type-string

        // As the name suggests, this would allow switching between fixed nominal frequency support(Ex: TIA-102.navseg.304 [P22 Project]), 
        // and having a Continuous range of  frequencies support (Ex: TIA-102.CAAB [P25 Project])
        public bool VariableFrequency
        {
            get;
            set;
        }
        private double m_dblFrequency_Nominal;

        private double m_dblFrequency_Nominal_Tolerance;
        private double m_dblFrequency_Nominal_Maximum;
        private double m_dblFrequency_Nominal_Minimum;

        private double m_dblFrequency_Actual;

        public double FrequencyActual
        {
            set
            {
                // Clamps to the widened range set by setVariableFrequencyInfo, so a value set
                // before that call can move outside the range later.
                if (value > m_dblFrequency_Nominal_Maximum)
                    m_dblFrequency_Actual = m_dblFrequency_Nominal_Maximum;
                else if (value < m_dblFrequency_Nominal_Minimum)
                    m_dblFrequency_Actual = m_dblFrequency_Nominal_Minimum;
                else
                    m_dblFrequency_Actual = value;

            }
            get
            {
                return m_dblFrequency_Actual;
            }
        }
        public double FrequencyNominal
        {
            set
            {
                // Sets nominal and actual without clamping, so FrequencyActual may sit outside the
                // min/max range until it is set again.
                m_dblFrequency_Nominal = value;
                m_dblFrequency_Actual = m_dblFrequency_Nominal;
            }
            get
            {
                return m_dblFrequency_Nominal;
            }
        }
        public double FrequencyNominal_Tolerance
        {
            get
            {
                return m_dblFrequency_Nominal_Tolerance;
            }
        }
        public double FrequencyNominal_Maximum
        {
            get
            {
                return m_dblFrequency_Nominal_Maximum;
            }
        }
        public double FrequencyNominal_Minimum
        {
            get
            {
                return m_dblFrequency_Nominal_Minimum;
            }
        }

        /// <summary>
        /// Default sampling rate; setVariableFrequencyInfo replaces it.
        /// </summary>
        private double m_dblCPUSamplingRateKHz = 4.8; //KHz
        public double CPUSamplingFrequencyKHz
        {
            get
            {
                return m_dblCPUSamplingRateKHz;
            }

        }

        

        /// <summary>
        /// Kept at 0 in the constructor and not used elsewhere in this class.
        /// </summary>
        private int m_nChannelNumber = 0;

        // consturctor
        public AVChannelSet()
        {
            m_nChannelNumber = 0;
            // All eight slots are always filled, so the int indexer never returns null inside the
            // range.
            m_pChannels = new AVChannel[MAX_CHANNELS_NUMBER];
            for (int nCounter = 0; nCounter < MAX_CHANNELS_NUMBER; nCounter++)
            {
                m_pChannels[nCounter] = new AVChannel(this);
            }

            m_pChannels2 = new ListDictionary();
            m_pChannels_Current = new ArrayList();          //was I_Elements
            m_pChannels_Voltage = new ArrayList();          //was U_Elements

            m_pChannels_Current2 = new SortedList<string, AVChannel>();
            m_pChannels_Voltage2 = new SortedList<string, AVChannel>();
            m_pChannels_CurrentDC2 = new SortedList<string, AVChannel>();


            // Nominal Frequency given by user in MS Tools (Delphi app)
            // Ex: NSET:FREQ 50, sets m_dblFrequency_Nominal = 50 and m_dblFrequency_Actual = 50
            setVariableFrequencyInfo(50, 50, 0, 4.8);
            HasVoltages = false;
            PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.BalancedAt120;
            SameAmplitudesForAllCurrents = true;

            ShowVisibilityColumn = false;
            ShowAmplitudeColumn = true;
            ShowAmplitudeAbsColumn = true;
            ShowShiftColumn = true;

            AllowExpansion = true; // Ex: In 'Test' Tab diagrams do not allow expansion/auto-sizing on resizing

            FontSize = 10;

            PolarMaxRangeY = 1.0;
            PolarActualRangeY = 1.0;

            CurrentsPlotMaxRangeY = 1.0;
            CurrentsPlotActualRangeY = 1.0;

            VoltagesPlotMaxRangeY = 1.0;
            VoltagesPlotActualRangeY = 1.0;

            ShowPolarDiagram = true;
            ShowHarmonicsDiagram = true;
            ShowCurrentsPlotDiagram = true;
            ShowVoltagesPlotDiagram = true;
        }

        public AVChannel this[string str]
        {
            get
            {
                try
                {
                    // ListDictionary returns null for a missing key; the catch also turns a null
                    // key's exception into null.
                    return (AVChannel)m_pChannels2[str];
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        public AVChannel this[int i]
        {
            get
            {
                // Index is into the fixed slot array in UI order, not into the current or voltage
                // lists.
                if (i >= 0 && i < MAX_CHANNELS_NUMBER)
                    return m_pChannels[i];
                else
                    return null;
            }
        }
        public AVChannel getCurrentChannel(int i)
        {
            //Used to be   GetIElementEx(int nElementIndex)
            if (i >= 0 && i < m_pChannels_Current.Count)
                return (AVChannel)m_pChannels_Current[i];
            else
                return null;
        }
        public AVChannel getVoltageChannel(int i)
        {
            //Used to be    GetUElement(int nElementIndex)
            if (i >= 0 && i < m_pChannels_Voltage.Count)
                return (AVChannel)m_pChannels_Voltage[i];
            else
                return null;
        }
        /// <summary>
        /// Returns the live list, not a copy; changes made by callers affect this set.
        /// </summary>
        public ArrayList getCurrentChannelList()
        {
            // Used to be  GetIElement(void)
            return m_pChannels_Current;
        }
        public ArrayList getVoltageChannelList()
        {
            //Used to be   GetUElement(void)
            return m_pChannels_Voltage;
        }



        // Sets are Farce Tolerance ranges (Always overrides Nominal Frequency)
        // Ex: TIA-102.navseg.123 Tests wants variable frequency between 1 kHz and 10 kHz. 
        // so it calls setVariableFrequencyInfo(dFrequencyMin: 1000, dFrequencyMax: 10000, dTolerance: 10, dCPUSamplingRateKHz: 4.0);
        //
        // We can also us it on continuous frequency, on choose the frequency as desired on stepsize (ex: 3012Hz)
        //
        // Ex: TIA-102.navseg.304 Tests wants a fixed Nominal Frequency value at all times. (Ex: 300Hz).
        // so it TIA-102.navseg.123 calls  setVariableFrequencyInfo(dFrequencyMin: 300, dFrequencyMax: 300, dTolerance: 0, dCPUSamplingRateKHz: 4.0). It means Min and Max are 300 with 0 Tolerance.
        // Which set m_dblFrequency_Nominal = 300 and m_dblFrequency_Actual = 300
        //
        public void setVariableFrequencyInfo(double dFrequencyMin, double dFrequencyMax, double dTolerance, double dCPUSamplingRateKHz)
        {
            // Tolerance is a percent widening the range at both ends; min 1000, max 10000,
            // tolerance 10 give 900 to 11000.
            m_dblFrequency_Nominal_Minimum = dFrequencyMin - (dFrequencyMin * dTolerance / 100);
            m_dblFrequency_Nominal_Maximum = dFrequencyMax + (dFrequencyMax * dTolerance / 100);
            m_dblFrequency_Nominal_Tolerance = dTolerance;
            m_dblCPUSamplingRateKHz = dCPUSamplingRateKHz;

            // By Default we set Frequency to lowest Frequency (in case of varable frequency on continuos range)
            m_dblFrequency_Nominal = dFrequencyMin;
            m_dblFrequency_Actual = m_dblFrequency_Nominal;

        }


        public void registerPlotDataTable(ref DataTable pDT, AVChannel.AVChannelType eType)
        {
            int i;
            double x;
            DataRow pRow = null;

            // Adds columns to the given table; calling this twice on the same table throws on the
            // duplicate "Argument" column.
            pDT.Columns.Add("Argument", typeof(double));


            for (i = 0; i < MAX_CHANNELS_NUMBER; i++)
            {
                if (m_pChannels[i].IsVisible && m_pChannels[i].Type == eType)
                {
                    // Column names are channel names, so two visible channels of the same type
                    // with the same name would clash here.
                    pDT.Columns.Add(m_pChannels[i].Name, typeof(double));
                }
            }

            pRow = null;

            double dFrequency = m_dblFrequency_Actual;
            // A zero actual frequency (DC) would make the step infinite and the loop never end, so
            // the plot falls back to 50 Hz.
            if (dFrequency == 0)
                dFrequency = 50;
            const double f2 = 50;
            const double p = 2.0;
            // Sample step is one fiftieth of a period, so 50 points per cycle; at 50 Hz the step
            // is 1/2500 s, 0.4 ms.
            double T = (1 / (dFrequency * f2));
            // Covers p = 2 periods; at 50 Hz x runs from 0 to 0.04 s, about 101 rows.
            // Floating-point accumulation of x may drop or add the last row.
            for (x = 0; x <= p * (1 / dFrequency); x += T)
            {
                pRow = pDT.NewRow();
                pRow["Argument"] = x;

                for (i = 0; i < MAX_CHANNELS_NUMBER; i++)
                {
                    if (m_pChannels[i].IsVisible && m_pChannels[i].Type == eType)
                    {
                        // Peak is the main amplitude itself here, with no sqrt(2) factor and no
                        // harmonics, unlike getPlotData and getWave.
                        pRow[m_pChannels[i].Name] = m_pChannels[i].getMainAmplitude() * Math.Sin(2.0 * Math.PI * dFrequency * x + m_pChannels[i].getMainShift() * Math.PI / 180.0); // was "sinus(i, x)");
                    }
                }
                pDT.Rows.Add(pRow);
            }

        }




        /// <summary>
        /// Fills the column named after the channel in rows that must already exist, such as those
        /// made by registerPlotDataTable; the row count sets how many points are written.
        /// </summary>
        public void getPlotData(ref DataTable pDT, AVChannel pChannel)
        {
            int i = 0;
            double x = 0;
            double y;
            double amplitudeRMS, dw, shiftRad, harmonicShiftRad;
            const double f2 = 50;
            double deltaT;


            x = 0;

            // Treats the main amplitude as RMS and turns it into a peak value; 1.0 RMS becomes
            // about 1.414 peak.
            amplitudeRMS = Math.Sqrt(2) * pChannel.getMainAmplitude();

            shiftRad = pChannel.getMainShift() * Math.PI / 180;

            dw = 2.0 * Math.PI * m_dblFrequency_Actual;

            // Must match the step used in registerPlotDataTable so y lines up with the Argument
            // column; as there, a zero frequency falls back to 50 Hz for the step.
            double dStepFrequency = (m_dblFrequency_Actual == 0) ? 50 : m_dblFrequency_Actual;
            deltaT = (1 / (dStepFrequency * f2));



            foreach (DataRow i_pRow in pDT.Rows)
            {
                y = amplitudeRMS * Math.Sin(dw * x + shiftRad); // was "sinus(i, x)");
                // Harmonic orders 2 to 49; each harmonic amplitude is a percent of the main peak,
                // so 10 gives 0.1 of it.
                for (i = 2; i < 50; i++)
                {
                    harmonicShiftRad = pChannel.getHarmonicShift(i) * Math.PI / 180;
                    // The harmonic shift is multiplied by the harmonic order, so a 30 degree shift
                    // on the 3rd harmonic moves its phase by 90 degrees.
                    y = y + amplitudeRMS * (pChannel.getHarmonicAmplitude(i) / 100) * Math.Sin(((double)i) * dw * x + ((double)i) * harmonicShiftRad);
                }


                i_pRow[pChannel.Name] = y;
                x = x + deltaT;
            }



        }
        /// <summary>
        /// Only channels in the current or voltage lists are drawn; any other type falls to the
        /// voltage list.
        /// </summary>
        public void getPlotData_Group(ref DataTable pDT, AVChannel.AVChannelType eType)
        {
            int nIndex;

            if (eType == AVChannel.AVChannelType.AVChannelType_Current)
            {
                for (nIndex = 0; nIndex < m_pChannels_Current.Count; nIndex++)
                {
                    getPlotData(ref pDT, (AVChannel)(m_pChannels_Current[nIndex]));
                }
            }
            else
            {
                for (nIndex = 0; nIndex < m_pChannels_Voltage.Count; nIndex++)
                {
                    getPlotData(ref pDT, (AVChannel)(m_pChannels_Voltage[nIndex]));
                }
            }
        }

        /// <summary>
        /// Returns 0 when no channel of that type is visible; callers using it as an axis range get
        /// a zero range.
        /// </summary>
        public double getMaxMaximumAmplitude(AVChannel.AVChannelType eType)
        {
            int i;
            double res = 0.0;
            for (i = 0; i < MAX_CHANNELS_NUMBER; i++)
            {
                if (m_pChannels[i].IsVisible && m_pChannels[i].Type == eType)
                {
                    if (m_pChannels[i].getMainAmplitudeMax() > res)
                    {
                        res = m_pChannels[i].getMainAmplitudeMax();
                    }
                }
            }
            return res;
        }

        public double getMaxDefaultAmplitude(AVChannel.AVChannelType eType)
        {
            int i;
            double res = 0.0;
            for (i = 0; i < MAX_CHANNELS_NUMBER; i++)
            {
                if (m_pChannels[i].IsVisible && m_pChannels[i].Type == eType)
                {
                    if (m_pChannels[i].getMainAmplitude() > res)
                    {
                        res = m_pChannels[i].getMainAmplitude();
                    }
                }
            }
            return res;

        }



        /// <summary>
        /// Builds nLength integer samples for the hardware; dMultiplier scales the amplitude down,
        /// so it must not be 0.
        /// </summary>
        public int[] getWave(AVChannel pChannel, int nLength, double dMultiplier)
        {
            int i, n;
            double x;
            double y;
            double amplitudeRMS, dw, dwx;
            int[] pWave = null;

            pWave = new int[nLength];




            // At zero frequency every sample is the same DC level with no sqrt(2) factor and no
            // harmonics.
            if (m_dblFrequency_Actual == 0) // DC Current
            {
                double value = pChannel.getMainAmplitude() * (1 / dMultiplier);
                for (n = 0; n < nLength; n++)
                {
                    pWave[n] = (int)(value);
                }
            }
            else
            {
                // One sample per CPU sampling tick; at 4.8 kHz the step is about 0.208 ms, so a 50
                // Hz cycle spans 96 samples.
                double deltaT = 1 / (m_dblCPUSamplingRateKHz * 1000);
                x = 0.0;
                //Multiply by Multiplier to reduce the graph Y-axis range (as obsolute maximum amplitude is large)
                amplitudeRMS = Math.Sqrt(2) * pChannel.getMainAmplitude() * (1 / dMultiplier);

                dw = 2.0 * Math.PI * m_dblFrequency_Actual;
                dwx = (pChannel.getMainShift() * Math.PI / 180);

                for (n = 0; n < nLength; n++)
                {

                    // Only the fundamental is rounded; the harmonic sum is then truncated by the
                    // int cast, so the total is not rounded to nearest.
                    y = Math.Round(amplitudeRMS * Math.Sin(dw * x + dwx)); // was "sinus(i, x)");
                    for (i = 2; i < 50; i++)
                    {
                        y = y + amplitudeRMS * (pChannel.getHarmonicAmplitude(i) / 100) * Math.Sin(((double)i) * dw * x + ((double)i) * (pChannel.getHarmonicShift(i) * Math.PI / 180));
                    }

                    // Values beyond the int range do not fit; dMultiplier has to keep the peak
                    // small enough.
                    pWave[n] = (int)y;
                    x = x + deltaT;
                }
            }
            return pWave;
        }

        /// <summary>
        /// Fills the next free channel slot (slots keep the order of the calls) and makes the
        /// channel visible with its limits, default values and nominal value. Harmonics may be set
        /// from 0 to 100 % of the fundamental.
        /// </summary>
        public unsafe void addChannel(string strName, AVChannel.AVChannelType eType, double dDefaultAmplitude, double dDefaultShift, double dMinAmplitude, double dMaxAmplitude, double dNominalValue)
        {
            int nSlot = m_pChannels_Current.Count + m_pChannels_Voltage.Count;

            if (this[strName] != null)
                throw new ArgumentException("Channel " + strName + " already exists", "strName");
            if (nSlot >= MAX_CHANNELS_NUMBER
                || (eType == AVChannel.AVChannelType.AVChannelType_Current && m_pChannels_Current.Count >= MAX_CURRENT_CHANNELS_NUMBER)
                || (eType == AVChannel.AVChannelType.AVChannelType_Voltage && m_pChannels_Voltage.Count >= MAX_VOLTAGE_CHANNELS_NUMBER))
                throw new InvalidOperationException("No free " + (eType == AVChannel.AVChannelType.AVChannelType_Current ? "current" : "voltage") + " channel for " + strName);

            AVChannel pChannel = m_pChannels[nSlot];
            pChannel.Name = strName;
            pChannel.Type = eType;
            pChannel.NominalValue = dNominalValue;
            pChannel.setMainAmplitudeMinMax(dMinAmplitude, dMaxAmplitude);
            for (int n = 2; n < AVChannel.MAX_HARMONIC_COMPONENTS; n++)
            {
                pChannel.setHarmonicAmplitudeMinMax(0, 100, n);
                pChannel.setHarmonicShiftMinMax(-360, 360, n);
            }
            pChannel.setDefaultValues(dDefaultAmplitude, dDefaultShift);
            double dAmplitude = dDefaultAmplitude, dShift = dDefaultShift;
            pChannel.setMainValues(&dAmplitude, &dShift);
            pChannel.IsVisible = true;

            m_pChannels2[strName] = pChannel;
            if (eType == AVChannel.AVChannelType.AVChannelType_Current)
            {
                m_pChannels_Current.Add(pChannel);
                m_pChannels_Current2[strName] = pChannel;
            }
            else
            {
                m_pChannels_Voltage.Add(pChannel);
                m_pChannels_Voltage2[strName] = pChannel;
                HasVoltages = true;
            }
        }

        /// <summary>
        /// A value typed or dragged by the user: the relative amplitude (Amplitude), the amplitude
        /// in A or V (Amplitude_Absolute, divided by the nominal value) or the phase in degrees
        /// (Phase). With SameAmplitudesForAllCurrents a current's amplitude goes to every current.
        /// A phase change turns the other channels of the same type by as much (BalancedAt120) or
        /// every channel (Locked); Free changes the one channel. Unknown names are ignored.
        /// </summary>
        public unsafe void updateDB(string strChannelName, double dValue, AVDataUpdateType eAVDataUpdateType)
        {
            AVChannel pChannel = this[strChannelName];
            if (pChannel == null)
                return;

            AVDataUpdateArgs eventParam = new AVDataUpdateArgs();
            eventParam.m_eAVDataUpdateType = eAVDataUpdateType;

            if (eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Amplitude || eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Amplitude_Absolute)
            {
                double dAmplitude = dValue;
                if (eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Amplitude_Absolute)
                    dAmplitude = dValue / pChannel.NominalValue;
                ArrayList pTargets = new ArrayList();
                if (SameAmplitudesForAllCurrents && pChannel.Type == AVChannel.AVChannelType.AVChannelType_Current)
                    pTargets.AddRange(m_pChannels_Current);
                else
                    pTargets.Add(pChannel);
                foreach (AVChannel pTarget in pTargets)
                {
                    double d = dAmplitude;
                    pTarget.setMainAmplitude(&d);
                    eventParam.m_pCollection.Add(pTarget);
                }
            }
            else if (eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Phase)
            {
                double dDelta = dValue - pChannel.getMainShift();
                double d = dValue;
                pChannel.setMainShift(&d);
                eventParam.m_pCollection.Add(pChannel);
                if (PhaseShiftControlMode != EnumPhaseShiftControlMode.Free)
                {
                    foreach (AVChannel pOther in m_pChannels)
                    {
                        if (pOther == pChannel || !pOther.IsVisible)
                            continue;
                        if (PhaseShiftControlMode == EnumPhaseShiftControlMode.BalancedAt120 && pOther.Type != pChannel.Type)
                            continue;
                        d = pOther.getMainShift() + dDelta;
                        pOther.setMainShift(&d);
                        eventParam.m_pCollection.Add(pOther);
                    }
                }
            }
            else
            {
                return;
            }

            raise_AVDataUpdateEvent(this, eventParam);
        }

        /// <summary>
        /// Amplitude (relative) and phase of one channel, as the polar diagram drag and the sigma
        /// button of the table give them.
        /// </summary>
        public unsafe void updateDB(string strChannelName, double dAmplitude, double dPhase, AVDataUpdateType eAVDataUpdateType)
        {
            AVChannel pChannel = this[strChannelName];
            if (pChannel == null || eAVDataUpdateType != AVDataUpdateType.AVDataUpdateType_Amplitude_And_Phase)
                return;

            pChannel.setMainValues(&dAmplitude, &dPhase);

            AVDataUpdateArgs eventParam = new AVDataUpdateArgs();
            eventParam.m_eAVDataUpdateType = eAVDataUpdateType;
            eventParam.m_pCollection.Add(pChannel);
            raise_AVDataUpdateEvent(this, eventParam);
        }

        /// <summary>
        /// One harmonic (in % of the fundamental) for every channel of a group; the group is the
        /// name of an AVChannel.AVChannelType, as the harmonics diagram names its series.
        /// </summary>
        public unsafe void updateDB(string strGroup, double dValue, int nHarmonic, AVDataUpdateType eAVDataUpdateType)
        {
            if (eAVDataUpdateType != AVDataUpdateType.AVDataUpdateType_Harmonics_Group || strGroup == null
                || !Enum.IsDefined(typeof(AVChannel.AVChannelType), strGroup))
                return;
            AVChannel.AVChannelType eType = (AVChannel.AVChannelType)Enum.Parse(typeof(AVChannel.AVChannelType), strGroup);

            AVDataUpdateArgs eventParam = new AVDataUpdateArgs();
            eventParam.m_eAVDataUpdateType = eAVDataUpdateType;
            foreach (AVChannel pChannel in (eType == AVChannel.AVChannelType.AVChannelType_Current ? m_pChannels_Current : m_pChannels_Voltage))
            {
                double d = dValue;
                pChannel.setHarmonicAmplitude(&d, nHarmonic);
                eventParam.m_pCollection.Add(pChannel);
            }
            raise_AVDataUpdateEvent(this, eventParam);
        }

        public void updateDB(AVDataUpdateType eAVDataUpdateType)
        {
        }
        public void updateDB(string strChannelName, AVDataUpdateType eAVDataUpdateType)
        {
            AVDataUpdateArgs eventParam = null;

            switch (eAVDataUpdateType)
            {
                default:
                    break;
                case AVDataUpdateType.AVDataUpdateType_Hover:
                    // Only the Test/Diagnostic tab will update 
                    // all diagram using OnAVDataUpdateHover(strChannelName)
                    // We may need to Lock against it in testing

                    if (m_bIsUserEditing == true)
                        return;

                    // An unknown name drops the event; a null name still raises it with an empty
                    // collection.
                    if (strChannelName != null && this[strChannelName] == null)
                        return;

                    eventParam = new AVDataUpdateArgs();
                    eventParam.m_eAVDataUpdateType = eAVDataUpdateType;

                    if (strChannelName != null)
                        eventParam.m_pCollection.Add(this[strChannelName]);

                    raise_AVDataUpdateEvent(this, eventParam);



                    break;

            }
        }


        public void updateDB(string strChannelName, bool bValue, AVDataUpdateType eAVDataUpdateType)
        {
            //AVDataUpdateType_Visibility   We should handle this
            //AVDataUpdateType_UserEditing  We should handle this
            //AVDataUpdateType_Hover        In this case calling function should have called updateDB(strChannelName, eAVDataUpdateType=AVDataUpdateType_Hover) function instead of this function

            AVDataUpdateArgs eventParam = null;

            switch (eAVDataUpdateType)
            {
                default:
                    break;
                case AVDataUpdateType.AVDataUpdateType_Visibility:
                case AVDataUpdateType.AVDataUpdateType_UserEditing:
                    if (eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Visibility)
                    {
                        // Only gets called by Network(Server/Using NSET command) 
                        // data gets update,  Not by any UI updates. (User-Action)
                        if (this[strChannelName] == null)
                            return;
                        this[strChannelName].IsVisible = bValue;

                        eventParam = new AVDataUpdateArgs();
                        eventParam.m_eAVDataUpdateType = eAVDataUpdateType;
                        eventParam.m_pCollection.Add(this[strChannelName]);

                        raise_AVDataUpdateEvent(this, eventParam);

                    }
                    else if (eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_UserEditing)
                    {
                        // Only gets called by "Editing" functionality of DataGridView (in Test Tab)
                        // when "Editing" begins and "Editing" ends,  Not by any other functions
                        // DataGridView sets false when "Editing" ends
                        m_bIsUserEditing = bValue;
                        if (strChannelName != null && this[strChannelName] != null)
                        {
                            eventParam = new AVDataUpdateArgs();
                            // Sent as a hover event so listeners highlight the edited channel as
                            // if it were hovered.
                            eventParam.m_eAVDataUpdateType = AVDataUpdateType.AVDataUpdateType_Hover;  

                            eventParam.m_pCollection.Add(this[strChannelName]);

                            raise_AVDataUpdateEvent(this, eventParam);
                        }
                    }
                    break;

            }
        }

        public event AVDataUpdateEventHandler AVDataUpdateEvent;

        bool m_bIsUserEditing = false;

        protected void raise_AVDataUpdateEvent(Object sender, AVDataUpdateArgs e)
        {
            // The handler list is read twice; a handler removed on another thread between the
            // check and the call can leave it null.
            if (AVDataUpdateEvent != null)
                AVDataUpdateEvent(sender, e);
        }

    }
}
