/*
 * Reduces strings to a lowercase, culture-independent form. Each static method turns null or empty
 * input into an empty string; otherwise it replaces every occurrence of one table string with
 * another and lowercases the result. NormalizePath, NormalizeKey, NormalizeValue and
 * NormalizeToken use the same replacement pair and give identical output, while NormalizeLabel
 * uses a different pair.
 */
namespace Telemetry {
    using System;
    using OPS.Obfuscator.Attribute;
    
    
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public static class TextNormalizer {
        public static string NormalizePath(string value) {
            if (string.IsNullOrEmpty(value)) {
                return string.Empty;
            }
            // Replace matches ordinally and case-sensitively, so it runs before ToLowerInvariant
            // and only matches the input's original casing; input with no match, such as "ABC",
            // just becomes "abc".
            return value.Replace(Keys.StringTable.zsu381m7(), Keys.StringTable.VMM2dJSx()).ToLowerInvariant();
        }
        
        public static string NormalizeKey(string value) {
            if (string.IsNullOrEmpty(value)) {
                return string.Empty;
            }
            return value.Replace(Keys.StringTable.zsu381m7(), Keys.StringTable.VMM2dJSx()).ToLowerInvariant();
        }
        
        public static string NormalizeValue(string value) {
            if (string.IsNullOrEmpty(value)) {
                return string.Empty;
            }
            return value.Replace(Keys.StringTable.zsu381m7(), Keys.StringTable.VMM2dJSx()).ToLowerInvariant();
        }
        
        public static string NormalizeToken(string value) {
            if (string.IsNullOrEmpty(value)) {
                return string.Empty;
            }
            return value.Replace(Keys.StringTable.zsu381m7(), Keys.StringTable.VMM2dJSx()).ToLowerInvariant();
        }
        
        public static string NormalizeLabel(string value) {
            if (string.IsNullOrEmpty(value)) {
                return string.Empty;
            }
            return value.Replace(Keys.StringTable.cZsq5RxN(), Keys.StringTable._hQSmJYh()).ToLowerInvariant();
        }
    }
}
