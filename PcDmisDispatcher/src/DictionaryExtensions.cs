using System.Collections.Generic;

namespace PcDmisDispatcher
{
    /// <summary>
    /// Dictionary.TryAdd of the later frameworks, which net48 lacks: adds the entry only when the key
    /// is not there yet and tells whether it did.
    /// </summary>
    internal static class DictionaryExtensions
    {
        public static bool TryAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            if (dictionary.ContainsKey(key))
            {
                return false;
            }
            dictionary.Add(key, value);
            return true;
        }
    }
}
