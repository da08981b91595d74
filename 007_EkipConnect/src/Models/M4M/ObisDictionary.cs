using System.Collections.Generic;
using System.Collections.ObjectModel;
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// The OBIS codes (IEC 62056-61, written A.B.C.D.E.F) of the quantities an M4M meter
    /// measures, keyed by code. C names the quantity, D how it is processed (7 instantaneous, 8
    /// energy register, 29 energy per load profile period, 3/6 minimum/maximum demand, 13/16 the
    /// same over a sliding window), E the tariff or 124 for THD. C from 128 up is the
    /// manufacturer range, used for the net reactive and apparent energies and the input counters.
    /// Codes not listed are absent, so the indexer throws for them; check with Contains first. The
    /// code of no measure (OBIS_CODE_NONE) is listed as Unknown.
    /// </summary>
    public sealed class ObisDictionary : KeyedCollection<string, ObisItem>
    {
        private static ObisDictionary _instance;

        private const int THD = 124;
        private const int D_INSTANT = 7;
        private const int D_ENERGY = 8;
        private const int D_LOAD_PROFILE = 29;

        private ObisDictionary()
        {
            // Instantaneous values: codes an alarm can watch, each with four demand codes.
            var instant = new List<KeyValuePair<ObisMeasure, int[]>>
            {
                entry(ObisMeasure.V1, 32), entry(ObisMeasure.V2, 52), entry(ObisMeasure.V3, 72),
                entry(ObisMeasure.V12, 124), entry(ObisMeasure.V23, 125), entry(ObisMeasure.V31, 126),
                entry(ObisMeasure.I1, 31), entry(ObisMeasure.I2, 51), entry(ObisMeasure.I3, 71), entry(ObisMeasure.In, 91),
                entry(ObisMeasure.THD_V1, 32, THD), entry(ObisMeasure.THD_V2, 52, THD), entry(ObisMeasure.THD_V3, 72, THD),
                entry(ObisMeasure.THD_V12, 124, THD), entry(ObisMeasure.THD_V23, 125, THD), entry(ObisMeasure.THD_V31, 126, THD),
                entry(ObisMeasure.THD_I1, 31, THD), entry(ObisMeasure.THD_I2, 51, THD), entry(ObisMeasure.THD_I3, 71, THD),
                entry(ObisMeasure.THD_In, 91, THD),
                entry(ObisMeasure.PImportTot, 1), entry(ObisMeasure.PExportTot, 2),
                entry(ObisMeasure.P1Import, 21), entry(ObisMeasure.P2Import, 41), entry(ObisMeasure.P3Import, 61),
                entry(ObisMeasure.P1Export, 22), entry(ObisMeasure.P2Export, 42), entry(ObisMeasure.P3Export, 62),
                entry(ObisMeasure.QImportTot, 3), entry(ObisMeasure.QExportTot, 4),
                entry(ObisMeasure.Q1Import, 23), entry(ObisMeasure.Q2Import, 43), entry(ObisMeasure.Q3Import, 63),
                entry(ObisMeasure.Q1Export, 24), entry(ObisMeasure.Q2Export, 44), entry(ObisMeasure.Q3Export, 64),
                entry(ObisMeasure.SImportTot, 9), entry(ObisMeasure.SExportTot, 10),
                entry(ObisMeasure.S1Import, 29), entry(ObisMeasure.S2Import, 49), entry(ObisMeasure.S3Import, 69),
                entry(ObisMeasure.S1Export, 30), entry(ObisMeasure.S2Export, 50), entry(ObisMeasure.S3Export, 70),
                entry(ObisMeasure.CosFiTot, 13), entry(ObisMeasure.CosFi1, 33), entry(ObisMeasure.CosFi2, 53), entry(ObisMeasure.CosFi3, 73),
            };
            foreach (var item in instant)
            {
                var measure = item.Key;
                int c = item.Value[0], e = item.Value[1];
                var threshold = add(measure, c, D_INSTANT, e, ObisAggregate.None);
                threshold.MonitoredByAlarm = true;
                setThresholdRange(threshold);

                addDemand(measure, c, 3, e, ObisMinMax.Min, false);
                addDemand(measure, c, 6, e, ObisMinMax.Max, false);
                addDemand(measure, c, 13, e, ObisMinMax.Min, true);
                addDemand(measure, c, 16, e, ObisMinMax.Max, true);
            }

            // Energy registers: totals, per phase and per tariff; totals and phases also per load
            // profile period.
            var totals = new List<KeyValuePair<ObisMeasure, int[]>>
            {
                entry(ObisMeasure.PEnImportTot, 1), entry(ObisMeasure.PEnExportTot, 2), entry(ObisMeasure.PEnNetTot, 16),
                entry(ObisMeasure.QEnImportTot, 3), entry(ObisMeasure.QEnExportTot, 4), entry(ObisMeasure.QEnNetTot, 128),
                entry(ObisMeasure.SEnImportTot, 9), entry(ObisMeasure.SEnExportTot, 10), entry(ObisMeasure.SEnNetTot, 129),
                entry(ObisMeasure.PEnImportTotCO2, 1, 128), entry(ObisMeasure.PEnImportTotCurrency, 1, 129),
            };
            var phases = new List<KeyValuePair<ObisMeasure, int[]>>
            {
                entry(ObisMeasure.PEn1Import, 21), entry(ObisMeasure.PEn2Import, 41), entry(ObisMeasure.PEn3Import, 61),
                entry(ObisMeasure.PEn1Export, 22), entry(ObisMeasure.PEn2Export, 42), entry(ObisMeasure.PEn3Export, 62),
                entry(ObisMeasure.PEn1Net, 36), entry(ObisMeasure.PEn2Net, 56), entry(ObisMeasure.PEn3Net, 76),
                entry(ObisMeasure.QEn1Import, 23), entry(ObisMeasure.QEn2Import, 43), entry(ObisMeasure.QEn3Import, 63),
                entry(ObisMeasure.QEn1Export, 24), entry(ObisMeasure.QEn2Export, 44), entry(ObisMeasure.QEn3Export, 64),
                entry(ObisMeasure.QEn1Net, 148), entry(ObisMeasure.QEn2Net, 168), entry(ObisMeasure.QEn3Net, 188),
                entry(ObisMeasure.SEn1Import, 29), entry(ObisMeasure.SEn2Import, 49), entry(ObisMeasure.SEn3Import, 69),
                entry(ObisMeasure.SEn1Export, 30), entry(ObisMeasure.SEn2Export, 50), entry(ObisMeasure.SEn3Export, 70),
                entry(ObisMeasure.SEn1Net, 149), entry(ObisMeasure.SEn2Net, 169), entry(ObisMeasure.SEn3Net, 189),
            };
            foreach (var item in totals)
                addEnergy(item.Key, item.Value[0], item.Value[1], ObisAggregate.TotalEnergies);
            foreach (var item in phases)
                addEnergy(item.Key, item.Value[0], item.Value[1], ObisAggregate.EnergiesPerPhase);
            for (int tariff = 1; tariff <= 6; tariff++)
            {
                addEnergy(ObisMeasure.PEnImportTariff1 + tariff - 1, 1, tariff, ObisAggregate.EnergiesPerTariff);
                addEnergy(ObisMeasure.PEnExportTariff1 + tariff - 1, 2, tariff, ObisAggregate.EnergiesPerTariff);
                addEnergy(ObisMeasure.QEnImportTariff1 + tariff - 1, 3, tariff, ObisAggregate.EnergiesPerTariff);
                addEnergy(ObisMeasure.QEnExportTariff1 + tariff - 1, 4, tariff, ObisAggregate.EnergiesPerTariff);
            }
            foreach (var item in totals.GetRange(0, 9))
                add(item.Key, item.Value[0], D_LOAD_PROFILE, item.Value[1], ObisAggregate.LoadProfiles);
            foreach (var item in phases)
                add(item.Key, item.Value[0], D_LOAD_PROFILE, item.Value[1], ObisAggregate.LoadProfiles);

            // Input counters, manufacturer range.
            for (int input = 1; input <= 6; input++)
            {
                add(ObisMeasure.Input1 + input - 1, 130, D_ENERGY, input, ObisAggregate.Inputs).IsEnergy = true;
            }

            // An unused channel or alarm reads the code of no measure, which the channel lists and
            // the alarm, load profile and energy quantities look up too (a slot is cleared by choosing it).
            Add(new ObisItem { ObisCode = ObisConst.OBIS_CODE_NONE, Measure = ObisMeasure.Unknown, Description = ObisMeasure.Unknown.ToDescription(), MonitoredByAlarm = true, Aggregate = ObisAggregate.LoadProfiles, IsEnergy = true });
        }

        public static ObisDictionary Instance => _instance ?? (_instance = new ObisDictionary());

        protected override string GetKeyForItem(ObisItem item)
        {
            return item.ObisCode;
        }

        private static KeyValuePair<ObisMeasure, int[]> entry(ObisMeasure measure, int c, int e = 0)
        {
            return new KeyValuePair<ObisMeasure, int[]>(measure, new[] { c, e });
        }

        private ObisItem add(ObisMeasure measure, int c, int d, int e, ObisAggregate aggregate)
        {
            var item = new ObisItem
            {
                ObisCode = $"1.0.{c}.{d}.{e}.255",
                Measure = measure,
                Description = measure.ToDescription(),
                Unit = ObisHelper.ToUnit(measure),
                Aggregate = aggregate
            };
            Add(item);
            return item;
        }

        private void addDemand(ObisMeasure measure, int c, int d, int e, ObisMinMax demandType, bool sliding)
        {
            var item = add(measure, c, d, e, ObisAggregate.Demands);
            item.DemandType = demandType;
            item.Sliding = sliding;
        }

        /// <summary>
        /// Active and reactive energy registers can drive a pulse output; apparent energy and the
        /// CO2 and currency registers cannot.
        /// </summary>
        private void addEnergy(ObisMeasure measure, int c, int e, ObisAggregate aggregate)
        {
            var item = add(measure, c, D_ENERGY, e, aggregate);
            item.IsEnergy = true;
            if (e < 128 && (item.Unit == "Wh" || item.Unit == "VARh"))
            {
                item.IsPulseOutput = true;
                item.IOEnergyType = item.Unit == "Wh" ? IOEnergyType.Active : IOEnergyType.Reactive;
            }
        }

        /// <summary>
        /// Threshold range and resolution by unit: voltages to 0.1 V, currents to 0.01 A, powers
        /// to 1 W/VAR/VA, THD to 0.1 %, power factor to 0.001.
        /// </summary>
        private static void setThresholdRange(ObisItem item)
        {
            switch (item.Unit)
            {
                case "V":
                    item.ThresholdMaximum = 1000000;
                    item.ThresholdStep = 0.1;
                    break;
                case "A":
                    item.ThresholdMaximum = 100000;
                    item.ThresholdStep = 0.01;
                    break;
                case "%":
                    item.ThresholdMaximum = 100;
                    item.ThresholdStep = 0.1;
                    break;
                case "W":
                case "VAR":
                case "VA":
                    item.ThresholdMaximum = 1000000000;
                    item.ThresholdStep = 1;
                    break;
                default:
                    item.ThresholdMinimum = -1;
                    item.ThresholdMaximum = 1;
                    item.ThresholdStep = 0.001;
                    break;
            }
        }
    }
}
