using OPS.Obfuscator.Attribute;
using Newtonsoft.Json;

namespace Telemetry
{
    public partial class TopOnAdData
    {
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
    }
}
