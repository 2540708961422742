using Newtonsoft.Json;

namespace Telemetry
{
    /// <summary>
    /// The body of a profile post.
    /// </summary>
    public class EventPayload
    {
        [JsonProperty("termId")]
        public string TermId;

        [JsonProperty("clickId")]
        public string ClickId;

        [JsonProperty("adId")]
        public string AdId;

        [JsonProperty("eventName")]
        public string EventName;

        public EventPayload(string termId, string clickId, string adId, string eventName)
        {
            TermId = termId;
            ClickId = clickId;
            AdId = adId;
            EventName = eventName;
        }
    }
}
