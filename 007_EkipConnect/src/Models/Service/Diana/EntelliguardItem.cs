/*
 * Turns breaker type strings into BreakerType values and maps two JSON record shapes. Most types
 * are recognised by fixed prefixes. Strings starting with G are matched against a list loaded from
 * PredictItems.json when CbTypeHelper is first used, and the matching item's Frame field picks the
 * result. ResistanceContact only carries deserialized fields plus a derived type label.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EkipConnect.Helpers;
using Newtonsoft.Json;

namespace EkipConnect.Models.Service.Diana
{
    public class EntelliguardItem
    {
        [JsonProperty("Type")] public string CbType { get; set; }

        [JsonProperty("Frame")] public string Frame { get; set; }
    }

    public static class CbTypeHelper
    {
        private static List<EntelliguardItem> _entelliguardCollection;

        static CbTypeHelper()
        {
            _entelliguardCollection = new List<EntelliguardItem>();
            initCollection();
        }

        private static void initCollection()
        {
            // If the file is absent, the list stays empty, so every G-prefixed type resolves to
            // None.
            var path = Path.Combine(PathHelper.DianaProgramDataPath, "PredictItems.json");
            if (File.Exists(path))
            {
                _entelliguardCollection = JsonConvert.DeserializeObject<List<EntelliguardItem>>(File.ReadAllText(path));
            }
        }

        private static BreakerType getEntelliguardType(string cbType)
        {
            // Takes the first item whose CbType occurs anywhere in the input, so file order
            // decides between overlapping entries: with items "G1" then "G12", the input "G125"
            // picks "G1".
            var item = _entelliguardCollection.FirstOrDefault(x => cbType.Contains(x.CbType));

            if (item == null)
            {
                return BreakerType.None;
            }

            // An item that is found but has a frame outside these five strings still yields None.
            switch (item.Frame)
            {
                case "T":
                    return BreakerType.EntelliguardT;
                case "1":
                    return BreakerType.Entelliguard1;
                case "2":
                    return BreakerType.Entelliguard2;
                case "2.5":
                    return BreakerType.Entelliguard2_5;
                case "3":
                    return BreakerType.Entelliguard3;
                default:
                    return BreakerType.None;
            }
        }

        public static BreakerType GetBreakerType(string cbType)
        {
            if (string.IsNullOrEmpty(cbType)) { return BreakerType.None; }

            // Order matters here. The dotted forms are tested before their short prefixes, since
            // "E1.2" also starts with "E1": "E2.2 2500" gives E2dot2 and "E2 2500" gives E2.
            if (cbType.StartsWith("XT7")) { return BreakerType.XT7; }
            if (cbType.StartsWith("E1.2")) { return BreakerType.E1dot2; }
            if (cbType.StartsWith("E2.2")) { return BreakerType.E2dot2; }
            if (cbType.StartsWith("E4.2")) { return BreakerType.E4dot2; }
            if (cbType.StartsWith("E6.2")) { return BreakerType.E6dot2; }
            if (cbType.StartsWith("E1")) { return BreakerType.E1; }
            if (cbType.StartsWith("E2")) { return BreakerType.E2; }
            if (cbType.StartsWith("E3")) { return BreakerType.E3; }
            if (cbType.StartsWith("E4")) { return BreakerType.E4; }
            if (cbType.StartsWith("E6")) { return BreakerType.E6; }
            if (cbType.StartsWith("G")) { return getEntelliguardType(cbType); }

            return BreakerType.None;
        }
    }

    public class ResistanceContact
    {
        [JsonProperty("Family")] public string Family { get;set; }

        [JsonProperty("Type")] public string Type { get; set; }

        [JsonProperty("Iu")] public long Iu { get; set; }

        /// <summary>
        /// Joins type and rated current with a hyphen: Type "X" and Iu 2500 give "X-2500".
        /// </summary>
        public string Cbtype => Type + "-" + Iu;

        [JsonProperty("Version")] public string ContactMode { get; set; }

        [JsonProperty("Poles")] public string ContactPoles { get; set; }

        [JsonProperty("Resistance")] public double Resistance { get; set; }
    }
}
