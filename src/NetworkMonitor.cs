using UnityEngine;

namespace Telemetry
{
    /// <summary>
    /// The device's connection as the ads see it.
    /// </summary>
    public static class NetworkMonitor
    {
        public static bool IsReachable()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        /// <summary>
        /// Logs the connection at the moment an ad was shown.
        /// </summary>
        public static void LogReachability()
        {
            Logger.Log(string.Format(Keys.StringTable.ShownReachabilityFormat(), Application.internetReachability));
        }
    }
}
