/*
 * Converts objects to and from JSON with two engines. The plain-named methods use Json.NET. The
 * methods ending in 2 use DataContractJsonSerializer through an in-memory stream. The two engines
 * follow different attribute and naming rules, so text written by one family should be read back
 * by the same family.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Runtime.Serialization.Json;

namespace EkipConnect.Helpers.Functions
{
    public class SerializationHelper
    {
        public static string SerializeJsonObject(object obj)
        {
            // Auto type naming writes a type marker only where the runtime type differs from the
            // declared type. Null members are omitted and the output is indented.
            JsonSerializerSettings settings =
                new JsonSerializerSettings
                {
                    Formatting = Newtonsoft.Json.Formatting.Indented,
                    TypeNameHandling = TypeNameHandling.Auto,
                    NullValueHandling = NullValueHandling.Ignore
                };
            string json = JsonConvert.SerializeObject(obj, settings);
            return json;
        }

        public static object DeserializeJsonObject(string json)
        {
            JsonSerializerSettings settings =
                new JsonSerializerSettings
                {
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    PreserveReferencesHandling = PreserveReferencesHandling.None,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                    ConstructorHandling = ConstructorHandling.Default,
                    NullValueHandling = NullValueHandling.Ignore
                };
            // With no target type, Json.NET returns its own token objects, for example a JObject
            // for a JSON object, rather than an instance of a specific class.
            object obj = JsonConvert.DeserializeObject(json, settings);

            return obj;
        }

        public static string SerializeJson<T>(T obj)
        {
            JsonSerializerSettings settings =
                new JsonSerializerSettings
                {
                    Formatting = Newtonsoft.Json.Formatting.Indented,
                    TypeNameHandling = TypeNameHandling.Auto,
                    NullValueHandling = NullValueHandling.Ignore
                };
            string json = JsonConvert.SerializeObject(obj, settings);
            return json;
        }

        /// <summary>
        /// Uses Json.NET defaults: no indentation, no type names, and nulls are written.
        /// </summary>
        public static string SerializeJson(Type t, object obj)
        {
            string json = JsonConvert.SerializeObject(obj);
            return json;
        }

        public static T DeserializeJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static object DeserializeJson(Type t, string json)
        {
            // Passing null settings falls back to Json.NET's default settings.
            return JsonConvert.DeserializeObject(json, t, (JsonSerializerSettings)null);
        }

        public static string SerializeJson2<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                serializer.WriteObject(ms, obj);
                // The serializer leaves the stream positioned at its end, so it is rewound before
                // the text is read back.
                ms.Seek(0, SeekOrigin.Begin);
                using (var sr = new StreamReader(ms))
                {
                    string json = sr.ReadToEnd();
                    return json;
                }

            }
        }

        public static string SerializeJson2(Type t, object obj)
        {
            // When no type is given, the object's runtime type is used. If both are null, the
            // serializer constructor fails.
            t = t ?? obj?.GetType();
            using (var ms = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(t);
                serializer.WriteObject(ms, obj);
                ms.Seek(0, SeekOrigin.Begin);
                using (var sr = new StreamReader(ms))
                {
                    string json = sr.ReadToEnd();
                    return json;
                }

            }
        }

        public static T DeserializeJson2<T>(string xml)
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            using (var ms = new MemoryStream())
            {
                using (var sw = new StreamWriter(ms))
                {
                    sw.Write(xml);
                    // The writer buffers, so it must be flushed before the stream is rewound and
                    // read. Otherwise the serializer would see an empty or partial stream.
                    sw.Flush();
                    ms.Seek(0, SeekOrigin.Begin);
                    T obj = (T)ser.ReadObject(ms);
                    return obj;

                }

            }
        }

        public static object DeserializeJson2(Type t, string json)
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(t);
            using (var ms = new MemoryStream())
            {
                using (var sw = new StreamWriter(ms))
                {
                    sw.Write(json);
                    sw.Flush();
                    ms.Seek(0, SeekOrigin.Begin);
                    object obj = ser.ReadObject(ms);
                    return obj;

                }

            }
        }

    }
}
