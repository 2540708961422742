namespace Telemetry
{
    /// <summary>
    /// What one ad request carries through its load, show and reports.
    /// </summary>
    public class AdSessionData
    {
        public string name;
        public string requestId;
        public double price;
        public string precision;
        public string slotId;
        public string sourceId;
        public double fallbackPrice;
        public bool isLoading;
        public string kDQdqevm;

        public AdSessionData(string name)
        {
            this.name = name;
        }
    }
}
