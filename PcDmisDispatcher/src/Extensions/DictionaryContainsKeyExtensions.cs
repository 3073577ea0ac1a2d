/*
 * Provides case-insensitive key lookup for string-keyed dictionaries of strings and of doubles.
 * Each method scans every key and compares it with InvariantCultureIgnoreCase, so one lookup costs
 * time in proportion to the number of keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PcDmisDispatcher.Extensions
{
    public static class DictionaryContainsKeyExtensions
    {
        public static bool ContainsKeyString(this Dictionary<string, string> dictionary, string keyString)
        {
            // A null or empty key falls back to the dictionary's own exact lookup; for a null key,
            // Dictionary.ContainsKey throws ArgumentNullException.
            if (string.IsNullOrEmpty(keyString))
                return dictionary.ContainsKey(keyString);

            return dictionary.Keys.OfType<string>().Any(k => string.Equals(k, keyString, StringComparison.InvariantCultureIgnoreCase));
        }

        public static string GetValueFromKey(this Dictionary<string, string> dictionary, string keyString)
        {
            // The first key that matches in enumeration order wins; if both "abc" and "ABC" are
            // keys, which value comes back depends on that order. A null keyString matches no key,
            // so the result is null.
            var key = dictionary.Keys.OfType<string>().FirstOrDefault(k => string.Equals(k, keyString, StringComparison.InvariantCultureIgnoreCase));

            if (key != null) return dictionary[key];

            // Null stands for both "no such key" and a stored null value.
            return null;
        }
        public static bool ContainsKeyString(this Dictionary<string, double> dictionary, string keyString)
        {
            if (string.IsNullOrEmpty(keyString))
                return dictionary.ContainsKey(keyString);

            return dictionary.Keys.OfType<string>().Any(k => string.Equals(k, keyString, StringComparison.InvariantCultureIgnoreCase));
        }

        public static double? GetValueFromKey(this Dictionary<string, double> dictionary, string keyString)
        {
            var key = dictionary.Keys.OfType<string>().FirstOrDefault(k => string.Equals(k, keyString, StringComparison.InvariantCultureIgnoreCase));

            // The double is wrapped in a nullable, so callers can tell a missing key (null) from a
            // stored 0.
            if (key != null) return dictionary[key];

            return null;
        }
    }
}
