/*
 * Holds one ad-impression record as private fields. Newtonsoft.Json sees only the eleven
 * JsonProperty properties, which map fields to snake_case keys such as publisher_revenue and
 * abtest_id. With default settings, the other private fields are neither written nor read by
 * Newtonsoft. Everything else is one-line setters and getters with no checks, conversions or
 * arithmetic. Several differently named methods share one field, so a value stored under one name
 * is returned under another, and the last write to a field wins.
 */
using OPS.Obfuscator.Attribute;
using Newtonsoft.Json;

namespace Telemetry
{
    [System.Serializable]
    [DoNotObfuscateClass]
    public partial class TopOnAdData
    {
        /// <summary>
        /// Backing value for PublisherRevenue, serialized under publisher_revenue. It is a double,
        /// so a fractional amount such as 0.0125 round-trips unchanged.
        /// </summary>
        private double publisherRevenue;
        /// <summary>
        /// Read and written by PublisherRevenueCny under publisher_revenue_cny. GetRevenueShare
        /// also returns it, so both give the same number.
        /// </summary>
        private double publisherRevenueCny;
        /// <summary>
        /// Shared by the Currency property (key currency) and by SetCurrency, SetRegion and
        /// SetRegionName. GetCurrencyCode, GetRegion, GetRegionCode and GetRegionLabel read it.
        /// After SetRegion("X"), serializing emits "currency":"X".
        /// </summary>
        private string currency;
        /// <summary>
        /// Written by SetPlacementKey, SetAppKey, SetAppSecret, SetAppSecretValue and
        /// SetAppSecretKey, and read by GetAppKeyValue. It has no JsonProperty, so default
        /// serialization leaves it out.
        /// </summary>
        private string appKey;
        /// <summary>
        /// Written by SetPlatform, SetPlatformName and SetCountryCode. SetCountryCode stores its
        /// argument here, not in country.
        /// </summary>
        private string platform;
        /// <summary>
        /// Serialized as adunit_format through AdunitFormat. SetNetworkName, SetNetworkLabel,
        /// StoreNetworkName and SetFormatLabel write it, and GetNetworkName, GetAdFormatValue and
        /// GetFormatLabel read it. It is a separate field from networkName, which feeds
        /// network_name.
        /// </summary>
        private string adunitFormat;
        /// <summary>
        /// SetVersion writes it, and both GetVersion and GetSessionId return it.
        /// </summary>
        private string version;
        /// <summary>
        /// Written by SetTrackingCode, StoreTrackingCode, AssignTrackingCode, SetLabel and
        /// SetLabelText, and read by GetTrackingCode. It is not part of the JSON output.
        /// </summary>
        private string trackingCode;
        /// <summary>
        /// Written by SetCountryName and SetCountryLabel. GetCountry, GetCountryCode,
        /// GetCountryValue and GetCreativeType all return it.
        /// </summary>
        private string country;
        /// <summary>
        /// Integer level set either through EcpmLevel (key ecpm_level) or through SetEcpmLevel.
        /// Both write this single field.
        /// </summary>
        private int ecpmLevel;
        /// <summary>
        /// Written by SetViewCount and AssignViewCount, and read by GetClicks and GetClickCount.
        /// SetViewCount(7) makes GetClicks return 7.
        /// </summary>
        private int viewCount;
        /// <summary>
        /// Written by SetAdUnitId, StoreAdUnitId, ApplyAdUnitId, AssignAdUnitId and SetStatus, and
        /// read by GetStatus and GetStatusText. It is not serialized.
        /// </summary>
        private string adUnitId;
        /// <summary>
        /// Integer behind NetworkFirmId (key network_firm_id). SetBidFloor and SetFirmIdValue write
        /// it, and GetBidFloor, ReadBidFloor and GetFirmIdValue read it. SetBidFloor(12) therefore
        /// serializes as "network_firm_id":12.
        /// </summary>
        private int networkFirmId;
        /// <summary>
        /// Written by SetBundleId and by the five currency setters described at SetCurrencyName. It
        /// has no JsonProperty, so it stays out of the JSON.
        /// </summary>
        private string currencyName;
        /// <summary>
        /// Written by SetRank, SetRank2, SetRankValue, SetRankIndex and AssignRank, and read by
        /// GetRank and ReadRank. After SetRank(3) then SetRankIndex(5), GetRank returns 5.
        /// </summary>
        private int rank;
        /// <summary>
        /// Double written by SetEcpm and SetEstimatedRevenue, and read by GetEcpm, GetEcpmValue and
        /// GetEcpmRate. It is not serialized.
        /// </summary>
        private double ecpm;
        /// <summary>
        /// Read by GetRevenue, GetRevenueValue and GetAverageCpm, which all return this one value.
        /// SetEstimatedRevenue writes ecpm, not this field.
        /// </summary>
        private double revenue;
        /// <summary>
        /// Paired with SetBidCount and GetBidCount only. It has no JSON key.
        /// </summary>
        private int bidCount;
        /// <summary>
        /// Returned by both GetExtendedInfo and ReadExtendedInfo. The constructor sets nothing, so
        /// it starts at the default for ExtInfo.
        /// </summary>
        private ExtInfo extInfo;
        /// <summary>
        /// Written by SetRequestId and SetBidder, and read by GetRequestId and GetBidderName. A
        /// bidder name passed to SetBidder comes back from GetRequestId.
        /// </summary>
        private string requestId;
        /// <summary>
        /// Written by SetTag and SetChannelName, and read by GetTag and GetTagValue.
        /// </summary>
        private string tag;
        /// <summary>
        /// Long behind AbtestId (key abtest_id). Five setters write it, including the three named
        /// Timestamp and SetAbtestId, and four getters read it. SetTimestamp(42) serializes as
        /// "abtest_id":42.
        /// </summary>
        private long abtestId;
        /// <summary>
        /// Written by SetImpressions, and read by GetImpressions and GetImpressionCount.
        /// </summary>
        private int impressions;
        /// <summary>
        /// Double read by GetFloorPrice. SetBidFloor takes an int and writes networkFirmId, so it
        /// never changes this value.
        /// </summary>
        private double floorPrice;
        /// <summary>
        /// Reachable only through AdSourceType, serialized as ad_source_type.
        /// </summary>
        private int adSourceType;
        /// <summary>
        /// Backing value for AdSourceCustomExt (key ad_source_custom_ext). SetAdGroup,
        /// AssignAdGroup, SetAppName, SetAppTitle, SetAppLabel and SetAppHandle also overwrite it.
        /// </summary>
        private string adSourceCustomExt;
        /// <summary>
        /// Written by SetPlacement, SetAppKey2 and AssignAppKey, and read by GetPlacement.
        /// SetAppKey writes appKey instead.
        /// </summary>
        private string placement;
        /// <summary>
        /// Serialized as network_name through NetworkName. SetNetworkTitle writes it, and
        /// GetNetworkDisplay and GetNetworkTitle read it.
        /// </summary>
        private string networkName;
        /// <summary>
        /// Reachable only through SId, serialized as s_id.
        /// </summary>
        private int sId;
        /// <summary>
        /// Written by SetSourceLabel, and read by GetSourceLabel, GetTimezone and GetTimezoneName.
        /// </summary>
        private string sourceLabel;
        /// <summary>
        /// Returned by GetPriority. On a new instance it is 0.
        /// </summary>
        private int priority;

        /// <summary>
        /// Exposes adSourceCustomExt as ad_source_custom_ext. The serializer calls the getter, so
        /// whichever of the seven writers ran last decides the output. Deserializing calls the
        /// setter, which the App- and AdGroup-named methods share. A never-set value is null, and
        /// default Newtonsoft settings emit it as JSON null.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), JsonProperty("ad_source_custom_ext")]
        public string AdSourceCustomExt
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return adSourceCustomExt;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                adSourceCustomExt = value;
            }
        }

        /// <summary>
        /// One of five rank setters. Calling any of them replaces the value set by the others.
        /// </summary>
        public void SetRank2(int value)
        {
            rank = value;
        }

        /// <summary>
        /// Despite taking a bid-floor-like argument, this stores into networkFirmId. The value
        /// therefore appears as network_firm_id in JSON and is returned by GetFirmIdValue, while
        /// GetFloorPrice is unaffected.
        /// </summary>
        public void SetBidFloor(int value)
        {
            networkFirmId = value;
        }

        public void SetBidCount(int value)
        {
            bidCount = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public int GetRank()
        {
            return rank;
        }

        /// <summary>
        /// Serializes ecpmLevel under ecpm_level. Deserializing {"ecpm_level":3} runs this setter,
        /// so a following GetEcpm call is unaffected because ecpm is a separate field.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), JsonProperty("ecpm_level"), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int EcpmLevel
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return ecpmLevel;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                ecpmLevel = value;
            }
        }

        public void SetViewCount(int value)
        {
            viewCount = value;
        }

        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, extInfo default. Newtonsoft
        /// needs this public parameterless constructor to create an instance before calling the
        /// property setters. Keys missing from the JSON leave the matching field at that default.
        /// </summary>
        public TopOnAdData()
        {

        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetAdUnitId(string value)
        {
            adUnitId = value;
        }

        /// <summary>
        /// Writes adunitFormat, so the value serializes under adunit_format. network_name keeps
        /// whatever NetworkName or SetNetworkTitle stored.
        /// </summary>
        public void SetNetworkName(string value)
        {
            adunitFormat = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int ReadRank()
        {
            return rank;
        }

        public void SetPlacementKey(string value)
        {
            appKey = value;
        }

        /// <summary>
        /// Stores into placement, the same field as SetPlacement and AssignAppKey, not into appKey.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetAppKey2(string value)
        {
            placement = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetNetworkLabel(string value)
        {
            adunitFormat = value;
        }

        /// <summary>
        /// Serializes publisherRevenue under publisher_revenue. It is the only member in the class
        /// that touches that field.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), JsonProperty("publisher_revenue")]
        public double PublisherRevenue
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return publisherRevenue;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                publisherRevenue = value;
            }
        }

        [NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetTrackingCode()
        {
            return trackingCode;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetAdGroup(string value)
        {
            adSourceCustomExt = value;
        }

        public void SetCurrency(string value)
        {
            currency = value;
        }

        /// <summary>
        /// Returns country, the same string as GetCountry, GetCountryCode and GetCountryValue.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetCreativeType()
        {
            return country;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int GetBidCount()
        {
            return bidCount;
        }

        /// <summary>
        /// Stores into platform, so GetCountry and GetCountryCode do not see this value.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetCountryCode(string value)
        {
            platform = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetTrackingCode(string value)
        {
            trackingCode = value;
        }

        public int GetBidFloor()
        {
            return networkFirmId;
        }

        public string GetSourceLabel()
        {
            return sourceLabel;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void SetSourceLabel(string value)
        {
            sourceLabel = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public ExtInfo GetExtendedInfo()
        {
            return extInfo;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public int GetImpressionCount()
        {
            return impressions;
        }

        /// <summary>
        /// Returns abtestId, the long serialized as abtest_id, so it matches GetAbtestValue and
        /// AbtestId.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public long GetTimestamp()
        {
            return abtestId;
        }

        public void AssignAppKey(string value)
        {
            placement = value;
        }

        public void AssignViewCount(int value)
        {
            viewCount = value;
        }

        /// <summary>
        /// Same value as PublisherRevenueCny and publisher_revenue_cny.
        /// </summary>
        public double GetRevenueShare()
        {
            return publisherRevenueCny;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetEcpmLevel(int value)
        {
            ecpmLevel = value;
        }

        public string GetNetworkName()
        {
            return adunitFormat;
        }

        /// <summary>
        /// Serializes currency under the key currency. The region-named setters also write this
        /// field, so the last of SetCurrency, SetRegion, SetRegionName or this setter wins.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), JsonProperty("currency")]
        public string Currency
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return currency;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                currency = value;
            }
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetTimestamp(long value)
        {
            abtestId = value;
        }

        /// <summary>
        /// Returns revenue as stored, with no averaging, so it equals GetRevenue and
        /// GetRevenueValue.
        /// </summary>
        public double GetAverageCpm()
        {
            return revenue;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetRequestId(string value)
        {
            requestId = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public double GetFloorPrice()
        {
            return floorPrice;
        }

        public ExtInfo ReadExtendedInfo()
        {
            return extInfo;
        }

        /// <summary>
        /// Writes ecpm, so GetEcpm returns this number, while GetRevenue and GetAverageCpm do not.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetEstimatedRevenue(double value)
        {
            ecpm = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void AssignAdGroup(string value)
        {
            adSourceCustomExt = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void AssignRank(int value)
        {
            rank = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void StoreAdUnitId(string value)
        {
            adUnitId = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void StoreNetworkName(string value)
        {
            adunitFormat = value;
        }

        /// <summary>
        /// Serializes sId under s_id. No other member here reads or writes it, so JSON and this
        /// property are its only access.
        /// </summary>
        [JsonProperty("s_id"), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int SId
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return sId;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                sId = value;
            }
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void ApplyAdUnitId(string value)
        {
            adUnitId = value;
        }

        /// <summary>
        /// Returns version, the string set by SetVersion.
        /// </summary>
        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetSessionId()
        {
            return version;
        }

        public void AssignAdUnitId(string value)
        {
            adUnitId = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public int ReadBidFloor()
        {
            return networkFirmId;
        }

        public string GetCurrencyCode()
        {
            return currency;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void StoreTrackingCode(string value)
        {
            trackingCode = value;
        }

        /// <summary>
        /// Serializes adSourceType under ad_source_type as a plain integer.
        /// </summary>
        [JsonProperty("ad_source_type"), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public int AdSourceType
        {
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            get
            {
                return adSourceType;
            }
            
            [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
            set
            {
                adSourceType = value;
            }
        }

        public void AssignTimestamp(long value)
        {
            abtestId = value;
        }

        /// <summary>
        /// Writes currencyName alongside the five currency setters, so it also takes part in
        /// last-call-wins for that field.
        /// </summary>
        public void SetBundleId(string value)
        {
            currencyName = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public void SetChannelName(string value)
        {
            tag = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings."), NotObfuscatedCauseAttribute("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public void StoreTimestamp(long value)
        {
            abtestId = value;
        }

        public void AssignTrackingCode(string value)
        {
            trackingCode = value;
        }

        [NotObfuscatedCauseAttribute("Because of some type skipping settings.")]
        public string GetRequestId()
        {
            return requestId;
        }

        /// <summary>
        /// Serializes adunitFormat under adunit_format. The network- and format-label setters write
        /// the same field, so any of them changes this key.
        /// </summary>
        [JsonPropertyAttribute("adunit_format")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public string AdunitFormat { [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]get { return adunitFormat; } [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]set { adunitFormat = value; } }
        /// <summary>
        /// Serializes networkFirmId under network_firm_id. SetBidFloor and SetFirmIdValue write it
        /// too.
        /// </summary>
        [JsonPropertyAttribute("network_firm_id")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        public int NetworkFirmId { [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]get { return networkFirmId; } [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]set { networkFirmId = value; } }
        /// <summary>
        /// Serializes networkName under network_name. It does not read adunitFormat, so
        /// SetNetworkName leaves this key unchanged.
        /// </summary>
        [JsonPropertyAttribute("network_name")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        public string NetworkName { [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]get { return networkName; } [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]set { networkName = value; } }
        /// <summary>
        /// Serializes publisherRevenueCny under publisher_revenue_cny. GetRevenueShare reads the
        /// same field.
        /// </summary>
        [JsonPropertyAttribute("publisher_revenue_cny")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        public double PublisherRevenueCny { [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Because of some type skipping settings.")]get { return publisherRevenueCny; } [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]set { publisherRevenueCny = value; } }
        /// <summary>
        /// Serializes abtestId under abtest_id as a long. Each of the Timestamp-named setters also
        /// writes here, so the last call wins.
        /// </summary>
        [JsonPropertyAttribute("abtest_id")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        [NotObfuscatedCause("Because of some type skipping settings.")]
        public long AbtestId { [NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")]get { return abtestId; } [NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")][NotObfuscatedCause("Because of some type skipping settings.")][NotObfuscatedCause("Belonging property gets skipped: Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]set { abtestId = value; } }

        /// <summary>
        /// SetCurrencyName, SetCurrencyUnit, SetCurrencyCode, SetCurrencySymbol and SetCurrencyLabel
        /// all write the same field, so the last call wins whatever its name.
        /// </summary>
        public void SetCurrencyName(string value)
        {
            currencyName = value;
        }

        /// <summary>
        /// Returns sourceLabel, the string given to SetSourceLabel.
        /// </summary>
        public string GetTimezone()
        {
            return sourceLabel;
        }

        public string GetCountry()
        {
            return country;
        }

        /// <summary>
        /// Stores into requestId, so GetRequestId and GetBidderName both return this value.
        /// </summary>
        public void SetBidder(string value)
        {
            requestId = value;
        }

        public void SetAppKey(string value)
        {
            appKey = value;
        }

        public int GetPriority()
        {
            return priority;
        }

        public void SetAppSecret(string value)
        {
            appKey = value;
        }

        public string GetAdFormatValue()
        {
            return adunitFormat;
        }

        public double GetEcpm()
        {
            return ecpm;
        }

        public string GetBidderName()
        {
            return requestId;
        }

        public string GetNetworkDisplay()
        {
            return networkName;
        }

        public void SetCurrencyUnit(string value)
        {
            currencyName = value;
        }

        public void SetPlatform(string value)
        {
            platform = value;
        }

        public void SetAppName(string value)
        {
            adSourceCustomExt = value;
        }

        public void SetAbtestId(long value)
        {
            abtestId = value;
        }

        public void SetCountryName(string value)
        {
            country = value;
        }

        public void SetFirmIdValue(int value)
        {
            networkFirmId = value;
        }

        public int GetImpressions()
        {
            return impressions;
        }

        /// <summary>
        /// Returns currency, the same string emitted as the JSON currency key.
        /// </summary>
        public string GetRegion()
        {
            return currency;
        }

        public string GetFormatLabel()
        {
            return adunitFormat;
        }

        public void SetRegion(string value)
        {
            currency = value;
        }

        public long GetAbtestValue()
        {
            return abtestId;
        }

        public string GetAppKeyValue()
        {
            return appKey;
        }

        public double GetEcpmValue()
        {
            return ecpm;
        }

        public double GetRevenue()
        {
            return revenue;
        }

        /// <summary>
        /// Returns viewCount, as set through SetViewCount or AssignViewCount.
        /// </summary>
        public int GetClicks()
        {
            return viewCount;
        }

        public string GetRegionCode()
        {
            return currency;
        }

        public int GetClickCount()
        {
            return viewCount;
        }

        public void SetAppTitle(string value)
        {
            adSourceCustomExt = value;
        }

        public void SetRank(int value)
        {
            rank = value;
        }

        public void SetFormatLabel(string value)
        {
            adunitFormat = value;
        }

        public void SetLabel(string value)
        {
            trackingCode = value;
        }

        public double GetRevenueValue()
        {
            return revenue;
        }

        public string GetCountryCode()
        {
            return country;
        }

        public void SetCurrencyCode(string value)
        {
            currencyName = value;
        }

        public void SetAppLabel(string value)
        {
            adSourceCustomExt = value;
        }

        public void SetRegionName(string value)
        {
            currency = value;
        }

        public void SetCountryLabel(string value)
        {
            country = value;
        }

        public void SetAppHandle(string value)
        {
            adSourceCustomExt = value;
        }

        /// <summary>
        /// Returns adUnitId. SetStatus and the four AdUnitId setters all write it.
        /// </summary>
        public string GetStatus()
        {
            return adUnitId;
        }

        public void SetCurrencySymbol(string value)
        {
            currencyName = value;
        }

        public void SetTag(string value)
        {
            tag = value;
        }

        public void SetLabelText(string value)
        {
            trackingCode = value;
        }

        public string GetPlacement()
        {
            return placement;
        }

        public double GetEcpmRate()
        {
            return ecpm;
        }

        public string GetVersion()
        {
            return version;
        }

        public void SetPlatformName(string value)
        {
            platform = value;
        }

        public void SetEcpm(double value)
        {
            ecpm = value;
        }

        public string GetNetworkTitle()
        {
            return networkName;
        }

        public void SetImpressions(int value)
        {
            impressions = value;
        }

        /// <summary>
        /// Another appKey setter. Its value is returned by GetAppKeyValue.
        /// </summary>
        public void SetAppSecretValue(string value)
        {
            appKey = value;
        }

        public void SetNetworkTitle(string value)
        {
            networkName = value;
        }

        public long GetAbtestIdValue()
        {
            return abtestId;
        }

        public string GetStatusText()
        {
            return adUnitId;
        }

        public void SetPlacement(string value)
        {
            placement = value;
        }

        public void SetVersion(string value)
        {
            version = value;
        }

        public void SetAbtestIdValue(long value)
        {
            abtestId = value;
        }

        /// <summary>
        /// Rank setter. The number stored is read back by GetRank or ReadRank.
        /// </summary>
        public void SetRankValue(int value)
        {
            rank = value;
        }

        public void SetStatus(string value)
        {
            adUnitId = value;
        }

        public int GetFirmIdValue()
        {
            return networkFirmId;
        }

        public string GetRegionLabel()
        {
            return currency;
        }

        public string GetTimezoneName()
        {
            return sourceLabel;
        }

        /// <summary>
        /// Returns abtestId, identical to GetAbtestValue, GetAbtestIdValue and GetTimestamp.
        /// </summary>
        public long GetAbtestCode()
        {
            return abtestId;
        }

        public void SetAppSecretKey(string value)
        {
            appKey = value;
        }

        public void SetCurrencyLabel(string value)
        {
            currencyName = value;
        }

        /// <summary>
        /// Rank setter sharing one field with SetRank, SetRank2, SetRankValue and AssignRank.
        /// </summary>
        public void SetRankIndex(int value)
        {
            rank = value;
        }

        public string GetTag()
        {
            return tag;
        }

        public string GetTagValue()
        {
            return tag;
        }

        /// <summary>
        /// Returns country, as written by SetCountryName or SetCountryLabel. Null if neither was
        /// called.
        /// </summary>
        public string GetCountryValue()
        {
            return country;
        }
    }
}
