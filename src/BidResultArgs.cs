namespace Telemetry
{
    /// <summary>
    /// The outcome of a client-side bid: on a win, the second price and its bidder; on a loss, the
    /// first (winning) price and its bidder.
    /// </summary>
    public class BidResultArgs
    {
        public double SecondPrice;
        public string SecondBidder;
        public double FirstPrice;
        public string FirstBidder;
    }
}
