// Stand-in for the AppsFlyer attribution SDK: keeps what it was given (settings, start, events) where the
// host or a test can read it; nothing leaves the machine.
using System.Collections.Generic;
using UnityEngine;

namespace AppsFlyerSDK
{
    public static class AppsFlyer
    {
        public static string DevKey { get; private set; }
        public static string AppId { get; private set; }
        public static bool IsDebug { get; private set; }
        public static int InitCount { get; private set; }
        public static int StartCount { get; private set; }
        public static MonoBehaviour CallbackTarget { get; private set; }

        /// <summary>Every event sent, in order, with a copy of its values (null when sent without).</summary>
        public static readonly List<(string Name, Dictionary<string, string> Values)> Events = new List<(string, Dictionary<string, string>)>();

        /// <summary>Every ad revenue reported, in order.</summary>
        public static readonly List<AFAdRevenueData> AdRevenues = new List<AFAdRevenueData>();

        public static void logAdRevenue(AFAdRevenueData adRevenueData, Dictionary<string, string> additionalParameters)
        {
            lock (AdRevenues)
            {
                AdRevenues.Add(adRevenueData);
            }
        }

        public static void waitForATTUserAuthorizationWithTimeoutInterval(int timeoutInterval)
        {
        }

        public static void setIsDebug(bool shouldEnable)
        {
            IsDebug = shouldEnable;
        }

        public static void initSDK(string devKey, string appID, MonoBehaviour gameObject)
        {
            DevKey = devKey;
            AppId = appID;
            CallbackTarget = gameObject;
            InitCount++;
        }

        public static void startSDK()
        {
            StartCount++;
        }

        public static void sendEvent(string eventName, Dictionary<string, string> eventValues)
        {
            lock (Events)
            {
                Events.Add((eventName, eventValues == null ? null : new Dictionary<string, string>(eventValues)));
            }
        }

        /// <summary>Forgets everything, as a fresh install would.</summary>
        public static void Reset()
        {
            DevKey = AppId = null;
            CallbackTarget = null;
            IsDebug = false;
            InitCount = StartCount = 0;
            lock (Events)
            {
                Events.Clear();
            }
            lock (AdRevenues)
            {
                AdRevenues.Clear();
            }
        }
    }

    public enum MediationNetwork
    {
        Custom
    }

    public sealed class AFAdRevenueData
    {
        public readonly string MonetizationNetwork;
        public readonly MediationNetwork Mediation;
        public readonly string Currency;
        public readonly double Revenue;

        public AFAdRevenueData(string monetizationNetwork, MediationNetwork mediationNetwork, string currencyIso4217Code, double eventRevenue)
        {
            MonetizationNetwork = monetizationNetwork;
            Mediation = mediationNetwork;
            Currency = currencyIso4217Code;
            Revenue = eventRevenue;
        }
    }
}
