/*
 * Holds one withdrawal option read from JSON by Newtonsoft.Json and prints all seven fields as one
 * bracketed line.
 */
using Newtonsoft.Json;
using OPS.Obfuscator.Attribute;

namespace Telemetry;

[DoNotObfuscateClass]
public class WithDrawConfig
{
    /// <summary>
    /// The JSON key "sceneId" binds to the field spelled SecneId, so renaming the field leaves the
    /// JSON format unchanged.
    /// </summary>
    [JsonProperty("sceneId")]
    public string SecneId;

    [JsonProperty("descr")]
    public string Desc;

    /// <summary>
    /// Amount is kept as text, not a number.
    /// </summary>
    [JsonProperty("amount")]
    public string Amount;

    [JsonProperty("countryCode")]
    public string CountryCode;

    [JsonProperty("dailyLimit")]
    public int DailyLimit;

    [JsonProperty("maxLimit")]
    public int MaxLimit;
    [JsonProperty("paymentTypeCode")]
    public string PaymentTypeCode;
    public override string ToString()
    {
        return
            $"SceneId[{SecneId}] Desc[{Desc}] Amount[{Amount}] CountryCode[{CountryCode}] DailyLimit[{DailyLimit}] MaxLimit[{MaxLimit}] PaymentTypeCode[{PaymentTypeCode}]";
    }
}
