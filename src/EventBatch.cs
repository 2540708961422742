using Newtonsoft.Json;

namespace Telemetry
{
    /// <summary>
    /// The body of an event post: the events, each already a string.
    /// </summary>
    public class EventBatch
    {
        [JsonProperty("events")]
        public string[] Events;

        public EventBatch(string[] events)
        {
            Events = events;
        }
    }
}
