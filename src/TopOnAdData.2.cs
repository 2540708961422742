using Newtonsoft.Json;
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    [System.Serializable]
    [DoNotObfuscateClass]
    public partial class TopOnAdData
    {

        /// <summary>
        /// The JSON keys in these attributes must match the incoming payload exactly; renaming a
        /// property is safe, but changing a key string stops that field from being filled on
        /// deserialization and leaves its default.
        /// </summary>
        [JsonPropertyAttribute("adunit_format")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string AdunitFormat { [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]get { return bss; } [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]set { bss = value; } }
        /// <summary>
        /// Backed by the same field as SetFirmIdValue and GetFirmIdValue, so a value set through
        /// any of them is seen by all three.
        /// </summary>
        [JsonPropertyAttribute("network_firm_id")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        public int NetworkFirmId { [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]get { return bta; } [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]set { bta = value; } }
        [JsonPropertyAttribute("network_name")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        public string NetworkName { [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]get { return btp; } [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]set { btp = value; } }
        /// <summary>
        /// Stored as a double, so summing many revenue values can carry small rounding errors.
        /// </summary>
        [JsonPropertyAttribute("publisher_revenue_cny")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public double PublisherRevenueCny { [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Because of some type skipping settings.")]get { return bso; } [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]set { bso = value; } }
        /// <summary>
        /// A long, so ids beyond the int range still fit; the field behind it is shared with
        /// SetAbtestId, SetAbtestIdValue, GetAbtestValue, GetAbtestIdValue and GetAbtestCode.
        /// </summary>
        [JsonPropertyAttribute("abtest_id")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        public long AbtestId { [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]get { return btj; } [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]set { btj = value; } }

        /// <summary>
        /// SetCurrency, SetCurrencyUnit, SetCurrencyCode, SetCurrencySymbol and SetCurrencyLabel
        /// all write the same field, so the last call wins whatever its name.
        /// </summary>
        public void SetCurrency(string value)
        {
            btb = value;
        }

        /// <summary>
        /// Nothing in this class assigns the field returned here, so it only holds a value if
        /// another part of the partial class sets it; otherwise it is null.
        /// </summary>
        public string GetTimezone()
        {
            return btr;
        }

        public string GetCountry()
        {
            return bsv;
        }

        public void SetBidder(string value)
        {
            bth = value;
        }

        /// <summary>
        /// SetAppKey, SetAppSecret, SetAppSecretValue and SetAppSecretKey share one field, so a
        /// secret written later overwrites a key written earlier, and GetAppKeyValue returns
        /// whichever came last.
        /// </summary>
        public void SetAppKey(string value)
        {
            bsq = value;
        }

        /// <summary>
        /// Nothing in this class assigns this field, so it stays 0 unless another part of the
        /// partial class sets it.
        /// </summary>
        public int GetPriority()
        {
            return bts;
        }

        public void SetAppSecret(string value)
        {
            bsq = value;
        }

        /// <summary>
        /// Reads the same field as AdunitFormat and GetFormatLabel, so JSON input and
        /// SetFormatLabel both show up here.
        /// </summary>
        public string GetAdFormatValue()
        {
            return bss;
        }

        /// <summary>
        /// GetEcpm, GetEcpmValue and GetEcpmRate read the one field written by SetEcpm; it is not
        /// filled from JSON, so it stays 0 until set.
        /// </summary>
        public double GetEcpm()
        {
            return btd;
        }

        public string GetBidderName()
        {
            return bth;
        }

        public string GetNetworkDisplay()
        {
            return btp;
        }

        public void SetCurrencyUnit(string value)
        {
            btb = value;
        }

        public void SetPlatform(string value)
        {
            bsr = value;
        }

        /// <summary>
        /// SetAppName, SetAppTitle, SetAppLabel and SetAppHandle all write the same field, and this
        /// class has no getter for it.
        /// </summary>
        public void SetAppName(string value)
        {
            btn = value;
        }

        public void SetAbtestId(long value)
        {
            btj = value;
        }

        public void SetCountryName(string value)
        {
            bsv = value;
        }

        public void SetFirmIdValue(int value)
        {
            bta = value;
        }

        /// <summary>
        /// Stays 0 unless SetImpressions has been called, since the field is not filled from JSON.
        /// </summary>
        public int GetImpressions()
        {
            return btk;
        }

        /// <summary>
        /// GetRegion, GetRegionCode and GetRegionLabel read one field written by SetRegion and
        /// SetRegionName; none of them is filled from JSON.
        /// </summary>
        public string GetRegion()
        {
            return bsp;
        }

        public string GetFormatLabel()
        {
            return bss;
        }

        public void SetRegion(string value)
        {
            bsp = value;
        }

        public long GetAbtestValue()
        {
            return btj;
        }

        public string GetAppKeyValue()
        {
            return bsq;
        }

        public double GetEcpmValue()
        {
            return btd;
        }

        /// <summary>
        /// Separate from PublisherRevenueCny, and not assigned anywhere in this class, so it reads
        /// 0 unless another part of the partial class sets it.
        /// </summary>
        public double GetRevenue()
        {
            return bte;
        }

        /// <summary>
        /// GetClicks and GetClickCount read the same field, and nothing in this class assigns it.
        /// </summary>
        public int GetClicks()
        {
            return bsx;
        }

        public string GetRegionCode()
        {
            return bsp;
        }

        public int GetClickCount()
        {
            return bsx;
        }

        public void SetAppTitle(string value)
        {
            btn = value;
        }

        /// <summary>
        /// SetRank, SetRankValue and SetRankIndex all write the field read by GetRank.
        /// </summary>
        public void SetRank(int value)
        {
            btc = value;
        }

        public void SetFormatLabel(string value)
        {
            bss = value;
        }

        /// <summary>
        /// SetLabel and SetLabelText share a field that this class never reads.
        /// </summary>
        public void SetLabel(string value)
        {
            bsu = value;
        }

        public double GetRevenueValue()
        {
            return bte;
        }

        /// <summary>
        /// GetCountry, GetCountryCode and GetCountryValue read one field written by SetCountryName
        /// and SetCountryLabel, so a code and a display name cannot be held at the same time.
        /// </summary>
        public string GetCountryCode()
        {
            return bsv;
        }

        public void SetCurrencyCode(string value)
        {
            btb = value;
        }

        public void SetAppLabel(string value)
        {
            btn = value;
        }

        public void SetRegionName(string value)
        {
            bsp = value;
        }

        public void SetCountryLabel(string value)
        {
            bsv = value;
        }

        public void SetAppHandle(string value)
        {
            btn = value;
        }

        /// <summary>
        /// Returns null until SetStatus has been called; GetStatusText reads the same field.
        /// </summary>
        public string GetStatus()
        {
            return bsy;
        }

        public void SetCurrencySymbol(string value)
        {
            btb = value;
        }

        public void SetTag(string value)
        {
            bti = value;
        }

        public void SetLabelText(string value)
        {
            bsu = value;
        }

        public string GetPlacement()
        {
            return bto;
        }

        public double GetEcpmRate()
        {
            return btd;
        }

        public string GetVersion()
        {
            return bst;
        }

        public void SetPlatformName(string value)
        {
            bsr = value;
        }

        public void SetEcpm(double value)
        {
            btd = value;
        }

        public string GetNetworkTitle()
        {
            return btp;
        }

        public void SetImpressions(int value)
        {
            btk = value;
        }

        public void SetAppSecretValue(string value)
        {
            bsq = value;
        }

        public void SetNetworkName(string value)
        {
            btp = value;
        }

        public long GetAbtestIdValue()
        {
            return btj;
        }

        public string GetStatusText()
        {
            return bsy;
        }

        public void SetPlacement(string value)
        {
            bto = value;
        }

        public void SetVersion(string value)
        {
            bst = value;
        }

        public void SetAbtestIdValue(long value)
        {
            btj = value;
        }

        public void SetRankValue(int value)
        {
            btc = value;
        }

        public int GetRank()
        {
            return btc;
        }

        public void SetStatus(string value)
        {
            bsy = value;
        }

        public int GetFirmIdValue()
        {
            return bta;
        }

        public string GetRegionLabel()
        {
            return bsp;
        }

        public string GetTimezoneName()
        {
            return btr;
        }

        public long GetAbtestCode()
        {
            return btj;
        }

        public void SetAppSecretKey(string value)
        {
            bsq = value;
        }

        public void SetCurrencyLabel(string value)
        {
            btb = value;
        }

        public void SetRankIndex(int value)
        {
            btc = value;
        }

        public string GetTag()
        {
            return bti;
        }

        public string GetTagValue()
        {
            return bti;
        }

        public string GetCountryValue()
        {
            return bsv;
        }
    }

}
