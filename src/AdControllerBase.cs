namespace Telemetry
{
    /// <summary>
    /// The base of the full-screen ad controllers.
    /// </summary>
    public abstract class AdControllerBase
    {
    }
}
