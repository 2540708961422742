namespace Telemetry
{
    /// <summary>
    /// The outcome of a client-side bid: the winning price and its bidder, or the losing price and
    /// the reason.
    /// </summary>
    public class BidResultArgs
    {
        public double nPLgmeDF;
        public string byv;
        public double T90nrhZw;
        public string byu;
    }
}
