namespace Telemetry
{
    /// <summary>
    /// What one ad request carries through its load, show and reports.
    /// </summary>
    public class AdSessionData
    {
        public string djn;
        public string djm;
        public double RAfm5IWA;
        public string sLSJ5IvT;
        public string BEJLVqHH;
        public string jfMuVeGu;
        public double m5vnz27s;
        public bool YXtUNsiC;
        public string kDQdqevm;

        public AdSessionData(string djn)
        {
            this.djn = djn;
        }
    }
}
