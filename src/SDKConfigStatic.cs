namespace Telemetry
{
    /// <summary>
    /// The attribution settings the game sets before it starts tracking.
    /// </summary>
    public static class SDKConfig
    {
        public static string AppsFlyerDevKey;

        public static string AppsFlyerIosAppleAppId;

        public static bool IsDebug;
    }
}
