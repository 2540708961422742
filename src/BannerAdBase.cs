namespace Telemetry
{
    /// <summary>
    /// The base of the banner controllers.
    /// </summary>
    public abstract class BannerAdBase
    {
    }
}
