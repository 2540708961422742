/*
 * Holds one network's revenue figures as read from JSON, with arpu, country and networkNameStr
 * bound to keys of the same names, and renders them as text. Three virtual formatters share one
 * StringTable format and produce the same string, while ToString uses a different one; all pass
 * the fields in the order arpu, country, networkNameStr.
 */
using System;

namespace Telemetry
{
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class NetworkRevenueInfo
    {
        /// <summary>
        /// arpu is a float, so JSON numbers lose precision beyond about seven significant digits.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "arpu")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public float arpu;

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "country")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string country;

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "networkNameStr")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string networkNameStr;

        /// <summary>
        /// Virtual, so a subclass can change this output without affecting FormatDetails or
        /// FormatReport, which return identical text.
        /// </summary>
        public virtual string FormatSummary()
        {
            // No format provider is passed, so arpu is written with the current culture's decimal
            // separator, e.g. 1.5 may appear as "1,5"; a null country or network name prints as
            // empty.
            return string.Format(Keys.StringTable.ftmaie6W(), arpu, country, networkNameStr);
        }

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Method is in group that has external definition (is in some assembly that gets not obfuscated).")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Some other Method in the Method group getting skipped.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Method is in group that has external definition (is in some assembly that gets not obfuscated).")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Some other Method in the Method group getting skipped.")]
        public override string ToString()
        {
            // ToString takes its format from the cri entry rather than ftmaie6W, so its text can
            // differ from the three Format methods.
            return string.Format(Keys.StringTable.cri(), arpu, country, networkNameStr);
        }

        public virtual string FormatDetails()
        {
            return string.Format(Keys.StringTable.ftmaie6W(), arpu, country, networkNameStr);
        }

        public virtual string FormatReport()
        {
            return string.Format(Keys.StringTable.ftmaie6W(), arpu, country, networkNameStr);
        }
    }
}
