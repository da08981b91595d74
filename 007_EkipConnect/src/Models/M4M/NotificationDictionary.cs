/*
 * Lookup table from integer notification codes to display text, built once and shared through one
 * lazily created instance. The constructor fills the collection with fixed entries. Most of the
 * text comes from localized resources, and some of it is formatted with a channel label or a
 * number. KeyedCollection indexes each entry by the ID that GetKeyForItem returns. Callers read
 * Instance and look an entry up by its code, getting its Description and, for simple-alarm codes,
 * the alarm index that the code refers to. Nothing in this class adds or removes entries after
 * construction.
 */
using System.Collections.ObjectModel;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Reading the indexer with an ID that was never added throws KeyNotFoundException, so callers
    /// unsure of a code should check Contains first.
    /// </summary>
    internal sealed class NotificationDictionary : KeyedCollection<int, NotificationItem>
    {
        /// <summary>
        /// Shared instance, null until Instance is first read.
        /// </summary>
        private static NotificationDictionary _instance;

        /// <summary>
        /// Private, so only Instance builds the table; because each Add derives its key through
        /// GetKeyForItem, a repeated ID would throw ArgumentException and abort construction.
        /// </summary>
        private NotificationDictionary()
        {
            // Codes 40 to 43 carry resource text used as is, with no formatting.
            Add(new NotificationItem{ID = 40, Description = M4MLocals.AuditLogFull });
            Add(new NotificationItem{ID = 41, Description = M4MLocals.FwCRCError });
            Add(new NotificationItem{ID = 42, Description = M4MLocals.ErrorDataStorag });
            Add(new NotificationItem{ID = 43, Description = M4MLocals.RamError });

            Add(new NotificationItem{ID = 51, Description = M4MLocals.HardwareProblemAnalogCircuit });
            Add(new NotificationItem{ID = 52, Description = M4MLocals.HardwareProblemAnalogCircuit });
            Add(new NotificationItem{ID = 53, Description = M4MLocals.HardwareProblemRtc });

            // Missing is a format string filled with a channel label; ID 1000 gets U1, 1001 gets
            // U2, and 1002 gets U3.
            Add(new NotificationItem{ID = 1000, Description = string.Format(M4MLocals.Missing, "U1") });
            Add(new NotificationItem{ID = 1001, Description = string.Format(M4MLocals.Missing, "U2") });
            Add(new NotificationItem{ID = 1002, Description = string.Format(M4MLocals.Missing, "U3") });
            
            // Fixed literal text per line number 1 to 3 for IDs 1004 to 1006.
            Add(new NotificationItem{ID = 1004, Description = "Power on line 1 < 0" });
            Add(new NotificationItem{ID = 1005, Description = "Power on line 2 < 0" });
            Add(new NotificationItem{ID = 1006, Description = "Power on line 3 < 0" });
            Add(new NotificationItem{ID = 1007, Description = M4MLocals.TotalPowerNeg });
            Add(new NotificationItem{ID = 1008, Description = M4MLocals.FrequencyOutOfLimit});

            // Entries 1010 and 1011 use resource text unchanged.
            Add(new NotificationItem{ID = 1010, Description = M4MLocals.DataNotSet});
            Add(new NotificationItem{ID = 1011, Description = M4MLocals.TimeNotSet});
            
            // ConnectedWiresSetup is filled with a channel label, so 1012 and 1013 differ only by
            // U2 versus U3, and 1017 and 1018 reuse it for I2 and I3.
            Add(new NotificationItem{ID = 1012, Description = string.Format(M4MLocals.ConnectedWiresSetup, "U2") });
            Add(new NotificationItem{ID = 1013, Description = string.Format(M4MLocals.ConnectedWiresSetup, "U3") });
            Add(new NotificationItem{ID = 1014, Description = string.Format(M4MLocals.Missing, "I1") });
            Add(new NotificationItem{ID = 1015, Description = string.Format(M4MLocals.Missing, "I2") });
            Add(new NotificationItem{ID = 1016, Description = string.Format(M4MLocals.Missing, "I3") });

            Add(new NotificationItem{ID = 1017, Description = string.Format(M4MLocals.ConnectedWiresSetup, "I2")});
            Add(new NotificationItem{ID = 1018, Description = string.Format(M4MLocals.ConnectedWiresSetup, "I3")});
            Add(new NotificationItem{ID = 1019, Description = string.Format(M4MLocals.Missing, "IN")});
            Add(new NotificationItem{ID = 1020, Description = M4MLocals.WrongConnection});
            // PhaseConnectedToNeutral receives the phase as an int, so ID 1021 names phase 1 and
            // 1023 names phase 3.
            Add(new NotificationItem{ID = 1021, Description = string.Format(M4MLocals.PhaseConnectedToNeutral,  1)});
            Add(new NotificationItem{ID = 1022, Description = string.Format(M4MLocals.PhaseConnectedToNeutral,  2)});
            Add(new NotificationItem{ID = 1023, Description = string.Format(M4MLocals.PhaseConnectedToNeutral,  3)});

            // PulseMerged takes numbers 1 to 6 for IDs 1024 to 1029, each being the ID minus 1023.
            Add(new NotificationItem{ID = 1024, Description = string.Format(M4MLocals.PulseMerged,  1)});
            Add(new NotificationItem{ID = 1025, Description = string.Format(M4MLocals.PulseMerged,  2)});
            Add(new NotificationItem{ID = 1026, Description = string.Format(M4MLocals.PulseMerged,  3)});
            Add(new NotificationItem{ID = 1027, Description = string.Format(M4MLocals.PulseMerged,  4)});
            Add(new NotificationItem{ID = 1028, Description = string.Format(M4MLocals.PulseMerged,  5)});
            Add(new NotificationItem{ID = 1029, Description = string.Format(M4MLocals.PulseMerged,  6)});

            // For simple-alarm codes, RelatedAlarmIndex equals the ID minus 2012, so 2013 gives
            // alarm 1 and 2037 gives alarm 25, and the same number fills the description.
            Add(new NotificationItem{ID = 2013, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  1), RelatedAlarmIndex = 1});
            Add(new NotificationItem{ID = 2014, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  2), RelatedAlarmIndex = 2});
            Add(new NotificationItem{ID = 2015, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  3), RelatedAlarmIndex = 3});
            Add(new NotificationItem{ID = 2016, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  4), RelatedAlarmIndex = 4});
            Add(new NotificationItem{ID = 2017, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  5), RelatedAlarmIndex = 5});
            Add(new NotificationItem{ID = 2018, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  6), RelatedAlarmIndex = 6});
            Add(new NotificationItem{ID = 2019, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  7), RelatedAlarmIndex = 7});
            Add(new NotificationItem{ID = 2020, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  8), RelatedAlarmIndex = 8});
            Add(new NotificationItem{ID = 2021, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  9), RelatedAlarmIndex = 9});
            Add(new NotificationItem{ID = 2022, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  10), RelatedAlarmIndex = 10});
            Add(new NotificationItem{ID = 2023, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  11), RelatedAlarmIndex = 11});
            Add(new NotificationItem{ID = 2024, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  12), RelatedAlarmIndex = 12});
            Add(new NotificationItem{ID = 2025, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  13), RelatedAlarmIndex = 13});
            Add(new NotificationItem{ID = 2026, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  14), RelatedAlarmIndex = 14});
            Add(new NotificationItem{ID = 2027, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  15), RelatedAlarmIndex = 15});
            Add(new NotificationItem{ID = 2028, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  16), RelatedAlarmIndex = 16});
            Add(new NotificationItem{ID = 2029, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  17), RelatedAlarmIndex = 17});
            Add(new NotificationItem{ID = 2030, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  18), RelatedAlarmIndex = 18});
            Add(new NotificationItem{ID = 2031, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  19), RelatedAlarmIndex = 19});
            Add(new NotificationItem{ID = 2032, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  20), RelatedAlarmIndex = 20});
            Add(new NotificationItem{ID = 2033, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  21), RelatedAlarmIndex = 21});
            Add(new NotificationItem{ID = 2034, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  22), RelatedAlarmIndex = 22});
            Add(new NotificationItem{ID = 2035, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  23), RelatedAlarmIndex = 23});
            Add(new NotificationItem{ID = 2036, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  24), RelatedAlarmIndex = 24});
            Add(new NotificationItem{ID = 2037, Description = string.Format(M4MLocals.NotificationSimpleAlarm,  25), RelatedAlarmIndex = 25});

            // Complex-alarm entries 2038 to 2041 are numbered 1 to 4 in their text and leave
            // RelatedAlarmIndex unset.
            Add(new NotificationItem{ID = 2038, Description = string.Format(M4MLocals.NotificationComplexAlarm, 1) });
            Add(new NotificationItem{ID = 2039, Description = string.Format(M4MLocals.NotificationComplexAlarm, 2) });
            Add(new NotificationItem{ID = 2040, Description = string.Format(M4MLocals.NotificationComplexAlarm, 3) });
            Add(new NotificationItem{ID = 2041, Description = string.Format(M4MLocals.NotificationComplexAlarm, 4) });
        }

        /// <summary>
        /// KeyedCollection calls this on each insert to derive the key, so the notification code
        /// itself becomes the lookup key.
        /// </summary>
        protected override int GetKeyForItem(NotificationItem item)
        {
            return item.ID;
        }

        /// <summary>
        /// Builds the table on the first read and returns that same object afterwards, so all
        /// description formatting happens once, at that first read.
        /// </summary>
        public static NotificationDictionary Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new NotificationDictionary();
                }
                return _instance;
            }
        }
    }
}
