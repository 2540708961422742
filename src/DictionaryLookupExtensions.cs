/*
 * Looks up entries in a string-keyed dictionary while tolerating differences in key format. All
 * thirteen public extension methods share one body: guard against a null dictionary and a blank
 * key, put the requested key through NormalizeKey, then scan every entry and compare its
 * normalized key with it. They differ only in which Keys.StringTable entry is logged when the
 * dictionary is null. NormalizeKey is the single place that defines which keys count as equal, so
 * changing it changes every lookup at once.
 */
using System;
using System.Collections.Generic;

namespace Telemetry
{
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public static class DictionaryLookupExtensions
    {
        /// <summary>
        /// Returns true with the first matching entry's value, or false with value null; a true
        /// result can still carry a null value when the stored value is null.
        /// </summary>
        public static bool TryGetValueIgnoringKeyFormat(this Dictionary<string, object> dictionary, string key, out object value)
        {
            // value is cleared first so every early return leaves the out parameter null.
            value = null;
            // Because this is an extension method, a null dictionary reaches this check; it is
            // logged and reported as a miss instead of throwing.
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crg());
                return false;
            }

            // Null, empty or whitespace-only keys return false without logging, so a key such as "
            // " never matches even if the dictionary holds it.
            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            // The request key is normalized once outside the loop, while each entry key is
            // normalized per iteration, so a lookup costs one pass over all entries rather than a
            // hash lookup.
            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                // If two stored keys normalize to the same text, the first one enumerated wins,
                // and Dictionary does not promise an enumeration order, so which value comes back
                // is then unspecified.
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same lookup as TryGetValueIgnoringKeyFormat; only the message logged on a null
        /// dictionary differs.
        /// </summary>
        public static bool TryGetValueLoose(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.TrZ1LyE3());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            // Matching here also goes through NormalizeKey, so this method accepts exactly the
            // same keys as every other lookup in this class.
            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Despite the name, this matches on NormalizeKey's result, not on letter case alone: the
        /// replacement step also applies.
        /// </summary>
        public static bool TryGetValueCaseless(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.TrZ1LyE3());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Nothing here is approximate: keys must be equal after NormalizeKey, so a one-character
        /// typo still misses.
        /// </summary>
        public static bool TryGetValueFuzzy(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.TrZ1LyE3());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup; a null dictionary logs the crh entry, as TryGetValueAnyCase and others
        /// do.
        /// </summary>
        public static bool TryGetValueSoft(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crh());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup with the TrZ1LyE3 message on a null dictionary.
        /// </summary>
        public static bool TryGetValueRelaxed(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.TrZ1LyE3());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup; returns on the first normalized match without checking the rest.
        /// </summary>
        public static bool TryGetValueTolerant(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.TrZ1LyE3());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces every occurrence of one StringTable string with another, then lower-cases with
        /// the invariant culture so the result does not vary with the device's culture settings.
        /// String.Replace is ordinal and case-sensitive and runs before lowering, so the replaced
        /// text is only caught in its exact case. It is called on both sides of each comparison, so
        /// it must stay deterministic; Dictionary keys are never null, so entry keys always reach
        /// Replace as strings.
        /// </summary>
        private static string NormalizeKey(string key)
        {
            return key.Replace(Keys.StringTable.cZsq5RxN(), Keys.StringTable._hQSmJYh()).ToLowerInvariant();
        }

        /// <summary>
        /// Identical lookup; like the others, a key that differs only by letter case matches
        /// because both sides are lowered.
        /// </summary>
        public static bool TryGetValueAnyCase(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crh());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup; an empty dictionary simply runs no iterations and returns false.
        /// </summary>
        public static bool TryGetValueNormalized(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crh());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup; a null dictionary logs the crg entry.
        /// </summary>
        public static bool TryGetValueForgiving(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crg());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup; the stored key is never changed, only compared in normalized form.
        /// </summary>
        public static bool TryGetValueSimplified(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crh());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup; the out value is typed as object, so callers cast it to the type they
        /// expect.
        /// </summary>
        public static bool TryGetValueCompact(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crg());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical lookup; because all thirteen bodies match, a change to the guard or loop has
        /// to be made in each of them to keep results consistent.
        /// </summary>
        public static bool TryGetValueLenient(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;
            if (dictionary == null)
            {
                Logger.Error(Keys.StringTable.crh());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string normalizedKey = NormalizeKey(key);
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (NormalizeKey(entry.Key) == normalizedKey)
                {
                    value = entry.Value;
                    return true;
                }
            }

            return false;
        }
    }
}
