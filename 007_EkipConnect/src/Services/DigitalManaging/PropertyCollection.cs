/*
 * JSON models for requestable properties, where each property carries its possible values. Both
 * collections are keyed, properties by Name and values by Value, so lookups go by those strings.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;

namespace EkipConnect.Services.DigitalManaging
{
    public class PropertyInfo
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("possibleValues")]
        public PropertyValueCollection PossibleValues { get; set; }
    }

    public class PropertyInfoCollection : KeyedCollection<string, PropertyInfo>
    {

        /// <summary>
        /// A repeated name makes Add throw, so deserialising a list with duplicate names fails.
        /// </summary>
        protected override string GetKeyForItem(PropertyInfo item)
        {
            return item.Name;
        }
    }


    public class PropertyValue
    {
        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }
    }

    public class PropertyValueCollection : KeyedCollection<string, PropertyValue>
    {
        protected override string GetKeyForItem(PropertyValue item)
        {
            return item.Value;
        }
    }
}
