using OPS.Obfuscator.Attribute;
using Newtonsoft.Json;

namespace Telemetry
{
    [System.Serializable]
    [DoNotObfuscateClass]
    public partial class TopOnAdData
    {
        private double bsn;
        private double bso;
        private string bsp;
        private string bsq;
        private string bsr;
        private string bss;
        private string bst;
        private string bsu;
        private string bsv;
        private int bsw;
        private int bsx;
        private string bsy;
        private int bta;
        private string btb;
        private int btc;
        private double btd;
        private double bte;
        private int btf;
        private ExtInfo btg;
        private string bth;
        private string bti;
        private long btj;
        private int btk;
        private double btl;
        private int btm;
        private string btn;
        private string bto;
        private string btp;
        private int btq;
        private string btr;
        private int bts;

        /// <summary>
        /// Serialized as "ad_source_custom_ext". It has the same backing field as SetAdGroup and
        /// AssignAdGroup, so a call to either of those changes this JSON value. A value set here is
        /// likewise visible to anything that reads that field.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), JsonProperty("ad_source_custom_ext")]
        public string AdSourceCustomExt
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return btn;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                // Any string is stored as given, including null or empty. The object does no
                // checks of its own.
                btn = value;
            }
        }

        /// <summary>
        /// Writes the same field that GetRank, ReadRank and AssignRank use. All four names are
        /// aliases for one integer, and the last write wins.
        /// </summary>
        public void SetRank2(int value)
        {
            btc = value;
        }

        /// <summary>
        /// Shares its field with GetBidFloor, ReadBidFloor and AssignBidFloor-style callers. This
        /// value is an int, while GetFloorPrice returns a separate double field. Setting one never
        /// updates the other.
        /// </summary>
        public void SetBidFloor(int value)
        {
            bta = value;
        }

        /// <summary>
        /// Only GetBidCount reads this field. The value is stored as given, with no check against
        /// zero or negative counts.
        /// </summary>
        public void SetBidCount(int value)
        {
            btf = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public int GetRank()
        {
            return btc;
        }

        /// <summary>
        /// Serialized as "ecpm_level". SetEcpmLevel writes the same field, so both paths must agree
        /// on what the integer means.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), JsonProperty("ecpm_level"), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int EcpmLevel
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return bsw;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                bsw = value;
            }
        }

        /// <summary>
        /// Has the same effect as AssignViewCount, since both write one field. No getter for this
        /// field is defined here.
        /// </summary>
        public void SetViewCount(int value)
        {
            bsx = value;
        }

        /// <summary>
        /// Leaves every field at its default, so strings are null, numbers are zero and the
        /// extended info is null. Newtonsoft.Json needs this parameterless constructor to create
        /// the object before it fills the JSON-mapped properties.
        /// </summary>
        public TopOnAdData()
        {

        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetAdUnitId(string value)
        {
            bsy = value;
        }

        /// <summary>
        /// SetNetworkName, SetNetworkLabel and StoreNetworkName all write the same field that
        /// GetNetworkName returns. A later call to any of them replaces an earlier one.
        /// </summary>
        public void SetNetworkName(string value)
        {
            bss = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int ReadRank()
        {
            return btc;
        }

        /// <summary>
        /// No getter for this field is defined here.
        /// </summary>
        public void SetPlacementKey(string value)
        {
            bsq = value;
        }

        /// <summary>
        /// Has the same effect as AssignAppKey, since both write one field.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetAppKey2(string value)
        {
            bto = value;
        }

        /// <summary>
        /// Writes the network name field, not a separate label. GetNetworkName returns whatever was
        /// set here last.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetNetworkLabel(string value)
        {
            bss = value;
        }

        /// <summary>
        /// Serialized as "publisher_revenue". This double is stored separately from
        /// GetRevenueShare, GetAverageCpm and SetEstimatedRevenue, so setting it does not change
        /// those values. For example, after PublisherRevenue = 0.012, GetRevenueShare still returns
        /// 0 unless its own field was set.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), JsonProperty("publisher_revenue")]
        public double PublisherRevenue
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return bsn;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                bsn = value;
            }
        }

        [NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetTrackingCode()
        {
            return bsu;
        }

        /// <summary>
        /// Writes the field behind AdSourceCustomExt. Calling this therefore changes the
        /// "ad_source_custom_ext" value in serialized output.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetAdGroup(string value)
        {
            btn = value;
        }

        /// <summary>
        /// Writes the same field as the Currency property and GetCurrencyCode. A value set here
        /// therefore appears in JSON under "currency".
        /// </summary>
        public void SetCurrency(string value)
        {
            bsp = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetCreativeType()
        {
            return bsv;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int GetBidCount()
        {
            return btf;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetCountryCode(string value)
        {
            bsr = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetTrackingCode(string value)
        {
            bsu = value;
        }

        public int GetBidFloor()
        {
            return bta;
        }

        /// <summary>
        /// Returns null until SetSourceLabel is called, because nothing else writes this field.
        /// </summary>
        public string GetSourceLabel()
        {
            return btr;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetSourceLabel(string value)
        {
            btr = value;
        }

        /// <summary>
        /// GetExtendedInfo and ReadExtendedInfo return the same field. No setter is defined here,
        /// so the value stays null unless it is assigned elsewhere in the class.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public ExtInfo GetExtendedInfo()
        {
            return btg;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public int GetImpressionCount()
        {
            return btk;
        }

        /// <summary>
        /// SetTimestamp, AssignTimestamp and StoreTimestamp all write this long. Its unit is not
        /// set by this code, so callers must use one unit consistently.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public long GetTimestamp()
        {
            return btj;
        }

        public void AssignAppKey(string value)
        {
            bto = value;
        }

        public void AssignViewCount(int value)
        {
            bsx = value;
        }

        /// <summary>
        /// No setter for this field is defined here, so it reads zero unless the field is assigned
        /// elsewhere in the class.
        /// </summary>
        public double GetRevenueShare()
        {
            return bso;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetEcpmLevel(int value)
        {
            bsw = value;
        }

        public string GetNetworkName()
        {
            return bss;
        }

        /// <summary>
        /// Serialized as "currency". SetCurrency writes the same field, and GetCurrencyCode reads
        /// it.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), JsonProperty("currency")]
        public string Currency
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return bsp;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                bsp = value;
            }
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetTimestamp(long value)
        {
            btj = value;
        }

        /// <summary>
        /// Independent of PublisherRevenue and GetFloorPrice. No setter is defined here.
        /// </summary>
        public double GetAverageCpm()
        {
            return bte;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetRequestId(string value)
        {
            bth = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public double GetFloorPrice()
        {
            return btl;
        }

        public ExtInfo ReadExtendedInfo()
        {
            return btg;
        }

        /// <summary>
        /// No getter for this field is defined here.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetEstimatedRevenue(double value)
        {
            btd = value;
        }

        /// <summary>
        /// Has the same effect as SetAdGroup, so it also replaces the "ad_source_custom_ext" value.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void AssignAdGroup(string value)
        {
            btn = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void AssignRank(int value)
        {
            btc = value;
        }

        /// <summary>
        /// StoreAdUnitId, SetAdUnitId, ApplyAdUnitId and AssignAdUnitId all write the same field.
        /// No getter for it is defined here.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void StoreAdUnitId(string value)
        {
            bsy = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void StoreNetworkName(string value)
        {
            bss = value;
        }

        /// <summary>
        /// Serialized as "s_id". Only this property reads or writes the field.
        /// </summary>
        [JsonProperty("s_id"), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int SId
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return btq;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                btq = value;
            }
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void ApplyAdUnitId(string value)
        {
            bsy = value;
        }

        /// <summary>
        /// No setter for this field is defined here, so it returns null unless the field is
        /// assigned elsewhere in the class.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetSessionId()
        {
            return bst;
        }

        public void AssignAdUnitId(string value)
        {
            bsy = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int ReadBidFloor()
        {
            return bta;
        }

        public string GetCurrencyCode()
        {
            return bsp;
        }

        /// <summary>
        /// StoreTrackingCode, SetTrackingCode and AssignTrackingCode all write the field that
        /// GetTrackingCode returns.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void StoreTrackingCode(string value)
        {
            bsu = value;
        }

        /// <summary>
        /// Serialized as "ad_source_type". Only this property reads or writes the integer, and the
        /// value is stored without a range check.
        /// </summary>
        [JsonProperty("ad_source_type"), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public int AdSourceType
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return btm;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                btm = value;
            }
        }

        public void AssignTimestamp(long value)
        {
            btj = value;
        }

        /// <summary>
        /// No getter for this field is defined here.
        /// </summary>
        public void SetBundleId(string value)
        {
            btb = value;
        }

        /// <summary>
        /// No getter for this field is defined here.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetChannelName(string value)
        {
            bti = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void StoreTimestamp(long value)
        {
            btj = value;
        }

        public void AssignTrackingCode(string value)
        {
            bsu = value;
        }

        /// <summary>
        /// Returns the last value passed to SetRequestId, or null if it was never set.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetRequestId()
        {
            return bth;
        }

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
        /// SetCurrencyName, SetCurrencyUnit, SetCurrencyCode, SetCurrencySymbol and SetCurrencyLabel
        /// all write the same field, so the last call wins whatever its name.
        /// </summary>
        public void SetCurrencyName(string value)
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

        public void SetNetworkTitle(string value)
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
