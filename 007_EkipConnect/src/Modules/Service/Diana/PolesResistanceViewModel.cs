/*
 * Edits the pole contact resistance part of a device maintenance record. It binds breaker type,
 * contact mode, contact pole, and the previous and current resistance of poles L1, L2, L3 and Ne
 * directly onto DeviceMaintenance. Setting a resistance raises the change for that value and for
 * the matching Performance status, which is recomputed from the current and previous readings on
 * each read. Changing contact mode or pole looks up a default resistance in a list read from
 * PredictItems.json at construction and writes it to all four previous values. Accessors tolerate
 * a missing DeviceMaintenance by returning null, 0 or None and ignoring writes.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace EkipConnect.Modules.Service.Diana
{
    public class PolesResistanceViewModel : DeviceMaintenanceChildViewModel
    {
        private const BreakerType ALL = BreakerType.XT7 | BreakerType.E1dot2 | BreakerType.E2dot2 | BreakerType.E4dot2 | BreakerType.E6dot2 |
                          BreakerType.E1 | BreakerType.E2 | BreakerType.E3 | BreakerType.E4 | BreakerType.E6 |
                          BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 | BreakerType.Entelliguard3 | BreakerType.Entelliguard2_5;

        /// <summary>
        /// Evaluated on each access, so they follow whatever DeviceMaintenance is currently set and
        /// are null while it is missing.
        /// </summary>
        PolesResistance previousPolesResistance => DeviceMaintenance?.PreviousPolesResistance;
        PolesResistance currentPolesResistance => DeviceMaintenance?.CurrentPolesResistance;
        public List<ResistanceContact> ResistanceContactDefaultValues { get; set; }

        public PolesResistanceViewModel()
        {
            // Read once per instance; a malformed file throws out of the constructor.
            ResistanceContactDefaultValues = getResistanceContactDefaultValues();
        }
        public string CBType
        {
            // Returns the normalized form from parseCbType rather than the stored text, while the
            // setter compares and stores the raw value. Unlike ContactMode and ContactPole,
            // setting it does not reload the default previous values.
            get => DeviceMaintenance?.CBType == null ? null : parseCbType(DeviceMaintenance.CBType);
            set
            {
                if (DeviceMaintenance != null && DeviceMaintenance.CBType != value)
                {
                    DeviceMaintenance.CBType = value;
                    OnPropertyChanged("CBType");
                }
            }
        }
        public string ContactMode
        {
            get => DeviceMaintenance == null ? null : DeviceMaintenance.ContactMode;
            set
            {
                // Also raises EnableContactStatus and reloads the defaults, so changing the mode
                // overwrites any previous readings already entered.
                if (DeviceMaintenance != null && DeviceMaintenance.ContactMode != value)
                {
                    DeviceMaintenance.ContactMode = value;
                    OnPropertyChanged("ContactMode");
                    OnPropertyChanged("EnableContactStatus");
                    PopulateDefaultValues();
                }

            }
        }
        public string ContactPole
        {
            get => DeviceMaintenance == null ? null : DeviceMaintenance.ContactPole;
            set
            {
                if (DeviceMaintenance != null && DeviceMaintenance.ContactPole != value)
                {
                    DeviceMaintenance.ContactPole = value;
                    OnPropertyChanged("ContactPole");
                    OnPropertyChanged("EnableContactStatus");
                    PopulateDefaultValues();
                }
            }
        }
        public double PreviousL1
        {
            // A missing resistance object and a null L1 both read as 0, so the view cannot tell an
            // unset reading from zero; the other seven readings follow the same pattern.
            get => previousPolesResistance == null ? 0 : (previousPolesResistance.L1 == null ? 0 : (double)previousPolesResistance.L1);
            set
            {
                // The nullable comparison treats null as differing from any number, so the first
                // write always stores. With no resistance object the write is dropped and nothing
                // is raised.
                if (previousPolesResistance != null && previousPolesResistance.L1 != value)
                {
                    previousPolesResistance.L1 = value;
                    OnPropertyChanged("PreviousL1");
                    OnPropertyChanged("PerformanceL1");
                }
            }
        }
        public double PreviousL2
        {
            get => previousPolesResistance == null ? 0 : (previousPolesResistance.L2 == null ? 0 : (double)previousPolesResistance.L2);
            set
            {
                if (previousPolesResistance != null && previousPolesResistance.L2 != value)
                {
                    previousPolesResistance.L2 = value;
                    OnPropertyChanged("PreviousL2");
                    OnPropertyChanged("PerformanceL2");
                }
            }
        }
        public double PreviousL3
        {
            get => previousPolesResistance == null ? 0 : (previousPolesResistance.L3 == null ? 0 : (double)previousPolesResistance.L3);
            set
            {
                if (previousPolesResistance != null && previousPolesResistance.L3 != value)
                {
                    previousPolesResistance.L3 = value;
                    OnPropertyChanged("PreviousL3");
                    OnPropertyChanged("PerformanceL3");
                }
            }
        }
        public double PreviousNe
        {
            get => previousPolesResistance == null ? 0 : (previousPolesResistance.Ne == null ? 0 : (double)previousPolesResistance.Ne);
            set
            {
                if (previousPolesResistance != null && previousPolesResistance.Ne != value)
                {
                    previousPolesResistance.Ne = value;
                    OnPropertyChanged("PreviousNe");
                    OnPropertyChanged("PerformanceNe");
                }
            }
        }
        public double CurrentL1
        {
            get => currentPolesResistance == null ? 0 : (currentPolesResistance.L1 == null ? 0 : (double)currentPolesResistance.L1);
            set
            {
                if (currentPolesResistance != null && currentPolesResistance.L1 != value)
                {
                    currentPolesResistance.L1 = value;
                    OnPropertyChanged("CurrentL1");
                    OnPropertyChanged("PerformanceL1");
                }
            }
        }
        public double CurrentL2
        {
            get => currentPolesResistance == null ? 0 : (currentPolesResistance.L2 == null ? 0 : (double)currentPolesResistance.L2);
            set
            {
                if (currentPolesResistance != null && currentPolesResistance.L2 != value)
                {
                    currentPolesResistance.L2 = value;
                    OnPropertyChanged("CurrentL2");
                    OnPropertyChanged("PerformanceL2");
                }
            }
        }
        public double CurrentL3
        {
            get => currentPolesResistance == null ? 0 : (currentPolesResistance.L3 == null ? 0 : (double)currentPolesResistance.L3);
            set
            {
                if (currentPolesResistance != null && currentPolesResistance.L3 != value)
                {
                    currentPolesResistance.L3 = value;
                    OnPropertyChanged("CurrentL3");
                    OnPropertyChanged("PerformanceL3");
                }
            }
        }
        public double CurrentNe
        {
            get => currentPolesResistance == null ? 0 : (currentPolesResistance.Ne == null ? 0 : (double)currentPolesResistance.Ne);
            set
            {
                if (currentPolesResistance != null && currentPolesResistance.Ne != value)
                {
                    currentPolesResistance.Ne = value;
                    OnPropertyChanged("CurrentNe");
                    OnPropertyChanged("PerformanceNe");
                }
            }
        }
        /// <summary>
        /// Computed on every read from the current resistance object and PreviousL1. Nothing is
        /// cached, so views refresh only because the Previous and Current setters raise this name.
        /// The result is None when there is no current resistance.
        /// </summary>
        public ResistanceContactStatus PerformanceL1 => currentPolesResistance == null ? ResistanceContactStatus.None : currentPolesResistance.CalculatePerformanceL1(PreviousL1);
        public ResistanceContactStatus PerformanceL2 => currentPolesResistance == null ? ResistanceContactStatus.None : currentPolesResistance.CalculatePerformanceL2(PreviousL2);
        public ResistanceContactStatus PerformanceL3 => currentPolesResistance == null ? ResistanceContactStatus.None : currentPolesResistance.CalculatePerformanceL3(PreviousL3);
        public ResistanceContactStatus PerformanceNe => currentPolesResistance == null ? ResistanceContactStatus.None : currentPolesResistance.CalculatePerformanceNe(PreviousNe);
        /// <summary>
        /// Both mode and pole must be non-empty; each of their setters raises this name.
        /// </summary>
        public bool EnableContactStatus => !string.IsNullOrEmpty(ContactMode) && !string.IsNullOrEmpty(ContactPole);
        public void PopulateDefaultValues()
        {
            // Matches on the normalized CBType and on exact, case-sensitive equality of all three
            // keys; the first matching entry wins.
            ResistanceContact item = ResistanceContactDefaultValues.FirstOrDefault(x => x.Cbtype == CBType && x.ContactMode == ContactMode && x.ContactPoles == ContactPole);
            // The same default goes to all four poles, or 0 when nothing matches, e.g. when a mode
            // is set but no pole yet. Each assignment goes through its setter, which notifies only
            // when the value actually changes.
            PreviousL1 = item == null ? 0 : item.Resistance;
            PreviousL2 = item == null ? 0 : item.Resistance;
            PreviousL3 = item == null ? 0 : item.Resistance;
            PreviousNe = item == null ? 0 : item.Resistance;
        }
        List<ResistanceContact> getResistanceContactDefaultValues()
        {
            List<ResistanceContact> items = new List<ResistanceContact>();
            string path = System.IO.Path.Combine(PathHelper.DianaProgramDataPath, "PredictItems.json");
            // A missing file yields an empty list, so every lookup in PopulateDefaultValues finds
            // nothing and writes 0.
            if (System.IO.File.Exists(path))
            {
                items = JsonConvert.DeserializeObject<List<ResistanceContact>>(System.IO.File.ReadAllText(path));
            }

            return items;
        }
        string parseCbType(string edcsCbType)
        {
            // Optionally one whitespace or hyphen, followed by up to four digits, at the end of
            // the string.
            Regex digitsOnlyAtEnd = new Regex(@"(\s|-)?([0-9]{0,4})$", RegexOptions.IgnoreCase);
            string prefix = digitsOnlyAtEnd.Replace(edcsCbType, "");
            // Example: "E2.2 1000" matches " 1000", the replace leaves the prefix "E2.2", and the
            // result is "E2.2-1000". Input already written as "E2.2-1000" gives the same result
            // because the hyphen is trimmed from the match.
            Match trailingDigits = digitsOnlyAtEnd.Match(edcsCbType.Trim());

            if (trailingDigits.Success)
            {
                return prefix.Trim() + "-" + trailingDigits.Value.TrimStart('-').TrimStart(' ');
            }
            else
            {
                return edcsCbType;
            }
        }

    }
}
