namespace Telemetry
{
    /// <summary>
    /// Marks the ad controllers the game holds; they share no member.
    /// </summary>
    public interface IBannerAdController
    {
    }
}
