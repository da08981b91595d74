/*
 * Extension methods on any IDictionary that read through TryGetValue. A missing key then gives a
 * created value, a default value or a caller-given value, instead of a KeyNotFoundException.
 */
using System;
using System.Collections.Generic;

namespace EkipConnect.Helpers
{
    static class DictionaryHelper
    {
        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> createValueDelegate)
        {
            TValue value;

            if (!dictionary.TryGetValue(key, out value))
                dictionary[key] = value = createValueDelegate();
            return value;
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue value;
            // The bool result is ignored: on a miss TryGetValue leaves value as default(TValue),
            // such as null or 0.
            dictionary.TryGetValue(key, out value);

            return value;
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            TValue value;
            if (dictionary.TryGetValue(key, out value))
                return value;

            return defaultValue;
        }
    }
}
