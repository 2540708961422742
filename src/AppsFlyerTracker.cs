using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telemetry
{
    public partial class AppsFlyerTracker
    {
        private static Dictionary<string, object> remoteConfig;
        private static string currentSource;
        private static bool appOpenReported;
        private static float startTime;
        private static float multiplier = 1f;
        private static AppsFlyerAdapter adapter;
        private static bool sdkStarted;
        private static long installTime;
        private static string customerUserId;

        /// <summary>
        /// The accumulated revenue at which one revenue event is sent.
        /// </summary>
        public static double RevenueThreshold = 1d;

        /// <summary>
        /// The attribution source, which the ARPU report reads as the user's network.
        /// </summary>
        public static string CurrentSource => currentSource;

        /// <summary>
        /// Sends a revenue prediction for a country and network under the given event name.
        /// </summary>
        public static void ReportArpu(string eventName, string arpu, string country, string network)
        {
            var parameters = new Dictionary<string, string>();
            parameters.Add(Keys.StringTable.ArpuKey(), arpu);
            parameters.Add(Keys.StringTable.ArpuCountryKey(), country);
            parameters.Add(Keys.StringTable.ArpuNetworkKey(), network);
            LogEvent(eventName, parameters);
        }

        public static void LogEvent(string eventName, Dictionary<string, string> parameters)
        {
            DispatchEvent(eventName, parameters);
        }

        public static void PostEvent(string eventName, Dictionary<string, string> parameters)
        {
            DispatchEvent(eventName, parameters);
        }

        /// <summary>
        /// Hands the event to the attribution SDK; null parameters are sent as an empty set.
        /// </summary>
        public static void DispatchEvent(string eventName, Dictionary<string, string> parameters)
        {
            AppsFlyerSDK.AppsFlyer.sendEvent(eventName, parameters ?? new Dictionary<string, string>());
        }

        /// <summary>
        /// Gives the SDK a frame after initSDK, then starts it.
        /// </summary>
        private static IEnumerator RunStartupRoutine()
        {
            yield return null;
            StartSdk();
        }

        private static void RunStartupReports()
        {
            ReportAppOpen();
            ReportSessionMetrics();
        }

        private static void RegisterCallbacks()
        {
            adapter.Quitting += ReportSessionDuration;
        }

        /// <summary>
        /// Reports the time since the start once a minute while the game runs.
        /// </summary>
        private static void ScheduleChecks()
        {
            adapter.StartCoroutine(ReportElapsedTimeEveryMinute());
        }

        private static IEnumerator ReportElapsedTimeEveryMinute()
        {
            while (true)
            {
                yield return new WaitForSeconds(60f);
                ReportElapsedTime();
            }
        }

        /// <summary>
        /// Back online, an app open that could not be sent before is sent now.
        /// </summary>
        private static void OnStatusChanged(NetworkReachability status)
        {
            if (status != NetworkReachability.NotReachable)
            {
                ReportAppOpen();
            }
        }

        private static void OnConfigReceived(Dictionary<string, object> config)
        {
            UpdateRemoteConfig(config);
        }

        /// <summary>
        /// Sends the revenue to the attribution SDK's own ad-revenue report, by its network.
        /// </summary>
        private static void ReportAdRevenueByNetwork(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            AppsFlyerSDK.AppsFlyer.logAdRevenue(new AppsFlyerSDK.AFAdRevenueData(networkName, AppsFlyerSDK.MediationNetwork.Custom, currency, revenue), null);
        }
    }
}
