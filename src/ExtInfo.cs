namespace Telemetry
{
    /// <summary>
    /// The extended info an ad record carries; TopOnAdData hands it out as it was stored.
    /// </summary>
    public class ExtInfo
    {
    }
}
