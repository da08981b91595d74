/*
 * Holds one trip record as display-ready values and turns its three raw integer data words into a
 * localized note text. The Notes getter picks a formatter by TripType. Each per-type method either
 * scales the data words itself or hands them to a shared helper, so several trip types share one
 * note layout. Notes is rebuilt from the current property values on every read with nothing
 * cached, and trip types without a case yield null.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Rappresenta un trip ricevuto dallo stato Ekip.
    /// </summary>
    public class TripViewModel
    {
        /// <summary>
        /// Rappresnta la posizione del trip nella list dei trip.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Rappresenta il tipo di trip.
        /// </summary>
        public TripType TripType { get; set; }

        /// <summary>
        /// Rappresenta il tempo nel quale il trip è avvenuto.
        /// </summary>
        public string TripTime { get; set; }

        /// <summary>
        /// Rappresenta il valore di IL1 nel momento del trip.
        /// </summary>
        public string IL1 { get; set; }

        /// <summary>
        /// Rappresenta il valore di IL2 nel momento del trip.
        /// </summary>
        public string IL2 { get; set; }

        /// <summary>
        /// Rappresenta il valore di IL3 nel momento del trip.
        /// </summary>
        public string IL3 { get; set; }

        /// <summary>
        /// Rappresenta il consumo di acti di contatto al momento del trip.
        /// </summary>
        public string ContactWear { get; set; }

        /// <summary>
        /// Rappresenta il primo dato inserita del trip.
        /// </summary>
        public int TripData1 { get; set; }

        /// <summary>
        /// Rappresenta il secondo dato inserita del trip.
        /// </summary>
        public int TripData2 { get; set; }
        /// <summary>
        /// Rappresenta il tezo dato inserita del trip.
        /// </summary>
        public int TripData3 { get; set; }

        /// <summary>
        /// Read-only and computed on each read, so the text always reflects the current TripType
        /// and TripData1 to TripData3 values.
        /// </summary>
        public string Notes
        {
            get
            {
                switch (TripType)
                {
                    case TripType.L:
                        return notesTripL();
                    case TripType.S:
                        return notesTripS();
                    case TripType.S2:
                        return notesTripS2();
                    case TripType.D:
                        return notesTripD();
                    case TripType.DFW:
                        return notesTripDFW();
                    case TripType.DBW:
                        return notesTripDBW();
                    case TripType.I:
                        return notesTripI();
                    case TripType.G:
                        return notesTripG();
                    case TripType.Gext:
                        return notesTripGext();
                    case TripType.T:
                        return notesTripT();
                    case TripType.UV:
                        return notesTripUV();
                    case TripType.OV:
                        return notesTripOV();
                    case TripType.RV:
                        return notesTripRV();
                    case TripType.RP:
                        return notesTripRP();
                    case TripType.UF:
                        return notesTripUF();
                    case TripType.OF:
                        return notesTripOF();
                    case TripType.IU:
                        return notesTripIU();
                    case TripType.MCR:
                        return notesTripMCR();
                    case TripType.Rc:
                        return notesTripRc();
                    case TripType.Iinst:
                        return notesTripIinst();
                    case TripType.VU:
                        return notesTripVU();
                    case TripType.OP:
                        return notesTripOP();
                    case TripType.RQ:
                        return notesTripRQ();
                    case TripType.SofV:
                        return notesTripSofV();
                    case TripType.ROCOF:
                        return notesTripROCOF();
                    case TripType.SofV2:
                        return notesTripSofV2();
                    case TripType.OQ:
                        return notesTripOQ();
                    case TripType.UP:
                        return notesTripUP();
                    case TripType.UV2:
                        return notesTripUV2();
                    case TripType.OV2:
                        return notesTripOV2();
                    case TripType.UF2:
                        return notesTripUF2();
                    case TripType.OF2:
                        return notesTripOF2();
                    case TripType._2ndI:
                        return notesTrip2ndI();
                    case TripType._59S1:
                        return notesTrip59S1();
                    // Any TripType not listed above gives null rather than an empty string, so
                    // code showing the note has to cope with null.
                    default:
                        return null;
                }
            }
        }

        private string notesTripL()
        {
            // Only TripData1 is used; for example 2048 becomes a threshold of 2.0.
            return thresholdIn1024("L", TripData1);
        }

        private string notesTripS()
        {
            return thresholdIn1024Timems("S", TripData1, TripData2);
        }

        private string notesTripS2()
        {
            return thresholdIn1024Timems("S2", TripData1, TripData2);
        }

        private string notesTripD()
        {
            return thresholdIn1024Timems("D", TripData1, TripData2);
        }

        private string notesTripDFW()
        {
            return thresholdIn1024Timems("DFW", TripData1, TripData2);
        }

        private string notesTripDBW()
        {
            return thresholdIn1024Timems("DBW", TripData1, TripData2);
        }

        private string notesTripI()
        {
            return thresholdIn1024("I", TripData1);
        }

        private string notesTripG()
        {
            // TripData1 is the low word and TripData2 is shifted 16 bits as the high word, summed
            // in int arithmetic before scaling: TripData1 = 500 and TripData2 = 1 give (500 +
            // 65536) * 0.1 = 6603.6 A. The time is TripData3 / 1024.0, so 2048 gives 2.0.
            double current = ((TripData1) + (TripData2 << 16)) * 0.1;
            double time = TripData3 / 1024.0;
            return string.Format(SharedLocals.MonitorNotesTripG, Helpers.Formatter.ToEngineer(current, "A", 1), time);
        }

        private string notesTripGext()
        {
            // Same word combination as notesTripG but scaled by 0.01, and the time divides by
            // 730.0 instead, so TripData3 = 1460 gives 2.0.
            double current = ((TripData1) + (TripData2 << 16)) * 0.01;
            double time = TripData3 / 730.0;
            return string.Format(SharedLocals.MonitorNotesTripGext, Helpers.Formatter.ToEngineer(current, "A", 1), time);
        }

        private string notesTripT()
        {
            // The raw TripData1 value is printed with no scaling.
            double temperature = (TripData1);
            return string.Format("T = {0} °C", temperature);
        }

        private string notesTripUV()
        {
            return voltages();
        }

        private string notesTripOV()
        {
            return voltages();
        }

        private string notesTripRV()
        {
            // Printed unscaled and without a unit.
            double v0 = (TripData1);
            return string.Format("V0 = {0}", v0);
        }

        private string notesTripRP()
        {
            return totalActivePower();
        }

        private string notesTripUF()
        {
            return frequencyThresholdTime("UF", TripData1, TripData2, TripData3);
        }

        private string notesTripOF()
        {
            return frequencyThresholdTime("OF", TripData1, TripData2, TripData3);
        }

        private string notesTripIU()
        {
            // Current is TripData1 * 0.1 (250 gives 25.0); the time text is built first by timems
            // and then inserted into the IU format as a finished string.
            double current = TripData1 * 0.1;
            return string.Format(SharedLocals.MonitorNotesTripIU, current, timems("IU", TripData2));
        }

        private string notesTripMCR()
        {
            return thresholdIn1024Timems("MCR", TripData1, TripData2);
        }

        private string notesTripRc()
        {
            // Combines the two words as notesTripG does, scaled by 0.01: TripData1 = 1500 and
            // TripData2 = 0 give 15.0 A.
            double i = ((TripData1) + (TripData2 << 16)) * 0.01;
            return "I = " + Helpers.Formatter.ToEngineer(i, "A", 1);
        }

        private string notesTripIinst()
        {
            // Codes 0 to 3 map to localized names; any other value, negatives included, falls
            // through to the undefined text.
            var type = TripData1 == 0 ? SharedLocals.MonitorTripIinstNone : TripData1 == 1 ? SharedLocals.MonitorTripIinstSFast : TripData1 == 2 ? SharedLocals.MonitorTripIinstFast : TripData1 == 3 ? SharedLocals.MonitorTripIinstSlow : SharedLocals.MonitorTripIinstUndefined;
            // Codes 0 to 2 map to the fixed labels L1 to L3, which are not localized, code 3 maps
            // to a localized label, and any other code maps to the undefined text.
            var phases = TripData2 == 0 ? "L1" : TripData2 == 1 ? "L2" : TripData2 == 2 ? "L3" : TripData2 == 3 ? SharedLocals.MonitorTripIinstNe : SharedLocals.MonitorTripIinstUndefined;
            // Passed unscaled as the third format argument.
            double calcType = TripData3;
            return string.Format(SharedLocals.MonitorTripIinstIcwType, type, phases, calcType);
        }

        private string notesTripVU()
        {
            return voltages();
        }

        private string notesTripOP()
        {
            return totalActivePower();
        }

        private string notesTripRQ()
        {
            return totalReactivePower();
        }

        private string notesTripSofV()
        {
            return thresholdIn1024Timems("S(V)", TripData1, TripData2);
        }

        private string notesTripROCOF()
        {
            // Two-word value scaled by 0.01: TripData1 = 250 and TripData2 = 0 give 2.5.
            double dfdt = (TripData1 + (TripData2 << 16)) * 0.01;
            return string.Format(SharedLocals.MonitorTripROCOF, dfdt);
        }

        private string notesTripSofV2()
        {
            return thresholdIn1024Timems("S(V)2", TripData1, TripData2);
        }

        private string notesTripOQ()
        {
            return totalReactivePower();
        }

        private string notesTripUP()
        {
            return totalActivePower();
        }

        private string notesTripUV2()
        {
            return voltages();
        }

        private string notesTripOV2()
        {
            return voltages();
        }

        private string notesTripUF2()
        {
            return frequencyThresholdTime("UF2", TripData1, TripData2, TripData3);
        }

        private string notesTripOF2()
        {
            return frequencyThresholdTime("OF2", TripData1, TripData2, TripData3);
        }

        private string notesTrip2ndI()
        {
            return thresholdIn1024("2ndI", TripData1);
        }

        private string notesTrip59S1()
        {
            return voltages();
        }

        private string thresholdIn1024Timems(String tripType, int data1, int data2)
        {
            // Threshold line first, then time line, joined by Environment.NewLine; every
            // threshold-and-time trip type goes through here.
            return thresholdIn1024(tripType, data1) + Environment.NewLine + timems(tripType, data2);
        }

        private string thresholdIn1024(string tripType, int data)
        {
            // Dividing by the double 1024.0 keeps the fraction: 1536 gives 1.5, where integer
            // division would give 1.
            var threshold = data / 1024.0;
            return string.Format(SharedLocals.MonitorTripThresholdIn, tripType, threshold);
        }

        private string timems(string tripType, int data)
        {
            // The time word goes to the localized format unscaled.
            return string.Format(SharedLocals.MonitorTripTimems, tripType, data);
        }

        private string voltages()
        {
            // Each word is scaled by 0.1, so TripData1 = 4000 gives 400.0 V. UV, OV, VU, UV2, OV2
            // and 59S1 all share this helper, so a change here alters all six notes.
            double v12 = TripData1 * 0.1;
            double v23 = TripData2 * 0.1;
            double v31 = TripData3 * 0.1;
            return "V12 = " + Helpers.Formatter.ToEngineer(v12, "V", 1) + Environment.NewLine +
                   "V23 = " + Helpers.Formatter.ToEngineer(v23, "V", 1) + Environment.NewLine +
                   "V31 = " + Helpers.Formatter.ToEngineer(v31, "V", 1);
        }

        private string totalActivePower()
        {
            // Low word plus high word shifted 16 bits, times 0.1, printed with one decimal:
            // TripData1 = 1234 and TripData2 = 0 give "Ptot = 123.4 kW". RP, OP and UP share this
            // helper.
            var p = (TripData1 + (TripData2 << 16)) * 0.1;
            return string.Format("Ptot = {0:F1} kW", p);
        }

        private string totalReactivePower()
        {
            // Same arithmetic as totalActivePower, labelled in kVAR; RQ and OQ share this helper.
            var q = (TripData1 + (TripData2 << 16)) * 0.1;
            return string.Format("Qtot = {0:F1} kVAR", q);
        }

        private string frequencyThresholdTime(string tripType, int data1, int data2, int data3)
        {
            // Threshold is scaled by 0.1 and both times by 0.01: data1 = 495, data2 = 150 and
            // data3 = 20 give 49.5, 1.5 and 0.2.
            double threshold = data1 * 0.1;
            double time1 = data2 * 0.01;
            double time2 = data3 * 0.01;
            // tripType is passed twice, at indexes 1 and 3, next to each time value, so the
            // localized format depends on this exact argument order.
            return string.Format(SharedLocals.MonitorTripFThreshold, threshold, tripType, time1, tripType, time2);
        }
    }
}
