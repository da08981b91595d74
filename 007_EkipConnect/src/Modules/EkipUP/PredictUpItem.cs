/*
 * Describes one PredictUp record as read from JSON. Enum fields travel as their names through
 * StringEnumConverter, and the wear counters A, B, D and Delta are integers. Field C arrives as
 * text, and ContactWearC turns it into an int, wrapping values above int.MaxValue the way a 32-bit
 * unsigned counter is read as signed. PredictUpItemCollection gives a list of these records its
 * own type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace EkipConnect.Modules.EkipUP
{
    public class PredictUpItem
    {
        [JsonProperty("Version")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PredictUpVersion Version { get; set; }

        [JsonProperty("Family")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PredictUpFamily Family { get; set; }

        [JsonProperty("Standard")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PredictUpStandard Standard { get; set; }

        [JsonProperty("PerformanceLevel")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PredictUpPerformanceLevel PerformanceLevel { get; set; }

        /// <summary>
        /// The JSON key "Iu" maps to RatingCurrent, "Poles" maps to CbSize and "CB" maps to
        /// Breaker, so renaming these properties does not change the names on the wire.
        /// </summary>
        [JsonProperty("Iu")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PredictUpRatingCurrent RatingCurrent { get; set; }

        [JsonProperty("Poles")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PredictUpCbSize CbSize { get; set; }

        [JsonProperty("CB")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PredictUpBreaker Breaker { get; set; }

        [JsonProperty("A")]
        public int ContactWearA { get; set; }

        [JsonProperty("B")]
        public int ContactWearB { get; set; }

        [JsonProperty("C")]
        public string ContactWearCString { get; set; }

        /// <summary>
        /// Values from int.MinValue to int.MaxValue come back unchanged, while larger ones lose
        /// 2^32. For example, "4294967295" gives -1 and "2147483648" gives int.MinValue. A null or
        /// non-numeric string makes long.Parse throw, so the getter throws instead of returning 0.
        /// </summary>
        public int ContactWearC
        {
            get
            {
                int littleIntC = 0;

                if(int.TryParse(ContactWearCString, out littleIntC))
                    return littleIntC;
                
                else
                {
                    long longInt = long.Parse(ContactWearCString);
                    // The three terms together subtract 4294967296, which brings the value into
                    // the negative int range before the cast.
                    if (longInt > int.MaxValue)
                        longInt = longInt - int.MaxValue - 1 + int.MinValue;
                    littleIntC = (int)longInt;
                    return littleIntC;
                }
            }
        }

        [JsonProperty("D")]
        public int ContactWearD { get; set; }

        [JsonProperty("Delta")]
        public int ContactWearDelta { get; set; }

        /// <summary>
        /// Nullable, so a missing or null "Icw" stays null instead of becoming 0.
        /// </summary>
        [JsonProperty("Icw")]
        public int? InstantaneousCurrent { get; set; }
    }

    public class PredictUpItemCollection : List<PredictUpItem> { }
}
