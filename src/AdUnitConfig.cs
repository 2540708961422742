/*
 * Describes one ad unit as read from JSON by Newtonsoft.Json: each field is bound to the key named
 * in its JsonProperty attribute, and three read-only properties expose some of those fields under
 * other names. GetDescription renders five of the fields into one string through a format taken
 * from Keys.StringTable. The class keeps no other state and has no required call order.
 */
using System;

namespace Telemetry
{
    /// <summary>
    /// A key absent from the JSON leaves its string field null and maxDisplay at 0; nothing here
    /// checks for either.
    /// </summary>
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AdUnitConfig
    {
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "networkNameStr")]
        public string networkNameStr;

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "appID")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string appID;

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "videoID")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string videoID;

        /// <summary>
        /// The C# name differs from the JSON key "insID"; renaming the field leaves reading
        /// unchanged, but changing PropertyName changes which key is read.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "insID")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string InsertionId;

        /// <summary>
        /// nativeID is the field behind AdUnitId, and videoID is the field behind SlotId, so both
        /// properties return null when their keys are missing.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "nativeID")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string nativeID;

        /// <summary>
        /// maxDisplay is the only numeric field and is exposed again through FallbackPrice, so a
        /// missing key yields a fallback of 0.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "maxDisplay")]
        public int maxDisplay;

        /// <summary>
        /// The suffixed fields bind to keys such as "videoID_1" and "insID_1"; none of them appears
        /// in GetDescription, so their values show up only where other code reads them directly.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "videoID_1")]
        public string videoId1;

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "videoID_2")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string videoId2;

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "insID_1")]
        public string PrimaryInsertionId;

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "insID_2")]
        public string SecondaryInsertionId;

        /// <summary>
        /// token is read like the others but is neither exposed through a property nor included in
        /// GetDescription.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "token")]
        public string token;

        /// <summary>
        /// The banner's unit in its network.
        /// </summary>
        public string AdUnitId => nativeID;

        /// <summary>
        /// The rewarded video's slot in its network.
        /// </summary>
        public string SlotId => videoID;

        /// <summary>
        /// The price to fall back on, in thousandths, when a load brings no bid.
        /// </summary>
        public int FallbackPrice => maxDisplay;

        /// <summary>
        /// Builds a single string from networkNameStr, appID, videoID, InsertionId and nativeID, in
        /// that order, as format arguments {0} to {4}; maxDisplay, the suffixed IDs and token are
        /// left out.
        /// </summary>
        public string GetDescription()
        {
            // string.Format prints a null argument as empty text, so unset IDs leave gaps rather
            // than throwing; a format string that refers to an index above 4 would raise
            // FormatException.
            return string.Format(Keys.StringTable.AdUnitDescriptionFormat(), networkNameStr, appID, videoID, InsertionId, nativeID);
        }
    }
}
