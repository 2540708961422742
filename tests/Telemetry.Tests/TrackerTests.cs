using System;
using System.Collections.Generic;
using System.Linq;
using AppsFlyerSDK;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

namespace Telemetry.Tests
{
    public class TrackerTests
    {
        public TrackerTests()
        {
            AppsFlyer.Reset();
            PlayerPrefs.DeleteAll();
            AppsFlyerTracker.UpdateRemoteConfig(new Dictionary<string, object>());
        }

        /// <summary>All the values the SDK received under the event name, merged.</summary>
        private static Dictionary<string, string> Sent(string name)
        {
            var merged = new Dictionary<string, string>();
            foreach (var e in AppsFlyer.Events.Where(e => e.Name == name))
                foreach (var pair in e.Values)
                    merged[pair.Key] = pair.Value;
            return merged;
        }

        [Fact]
        public void BeginTrackingStartsTheSdkOnceAndReportsTheOpen()
        {
            SDKConfig.AppsFlyerDevKey = null;
            var logs = TestHost.Logs(AppsFlyerTracker.BeginTracking);
            Assert.Equal(0, AppsFlyer.InitCount);
            Assert.Contains(("MissingDevKeyMessage", LogType.Error), logs);

            SDKConfig.AppsFlyerDevKey = "dev";
            SDKConfig.AppsFlyerIosAppleAppId = "id123456";
            AppsFlyerTracker.Source = "organic";
            AppsFlyerTracker.BeginTracking();
            Assert.True(Engine.RunUntil(() => AppsFlyer.StartCount == 1));
            AppsFlyerTracker.BeginTracking();
            Engine.RunFrames(3);

            Assert.Equal(("dev", "123456", 1), (AppsFlyer.DevKey, AppsFlyer.AppId, AppsFlyer.StartCount));
            Assert.IsType<AppsFlyerAdapter>(AppsFlyer.CallbackTarget);
            Assert.Equal("organic", Sent("AppOpenEventName")["OpenSourceKey"]);
            AppsFlyerTracker.ReportAppOpen();
            AppsFlyerTracker.ReportAppOpenLegacy();
            Assert.Single(AppsFlyer.Events, e => e.Name == "AppOpenEventName" || e.Name == "LegacyAppOpenEventName");
            Assert.Single(AppsFlyer.Events, e => e.Name == "SessionMetricsEventName");
        }

        [Fact]
        public void EventFamiliesReachTheSdk()
        {
            EventReporter.ReportScoreEvent("u", "s", "v", "p", "3,5", "a", "b", "c", "d");
            Assert.Equal(("cmh", "3.5", ""), (Sent("nGD9u6Ev")["Fhvm67L9"], Sent("nGD9u6Ev")["X0WMm80s"], Sent("nGD9u6Ev")["Toe4f5LO"]));

            var json = JsonConvert.DeserializeObject<Dictionary<string, string>>(EventReporter.BuildLevelJson("1", "2", "3", "4", "5,5", true, "6"));
            Assert.Equal(("5.5", "zPwDqu5I 1"), (json["X0WMm80s"], json["h1ZTlvh8"]));

            EventReporter.ReportBareEvent(new Dictionary<string, string> { ["k"] = "v" });
            Assert.Equal(new Dictionary<string, string> { ["k"] = "v", ["Fhvm67L9"] = "SSLcki_7" }, Sent("hTq5enWV"));

            for (int i = 0; i < 5; i++)
                EventReporter.TrackLaunchAndReport("d");
            Assert.Single(AppsFlyer.Events.Select(e => e.Name).Distinct(), name => name.StartsWith("RV36rWHP"));
            Assert.Equal(("spD_y8zH 5", 5), (Sent("RV36rWHP 5")["cmj"], PlayerPrefs.GetInt("gGleImKx")));
        }

        [Fact]
        public void LongValuesArriveWholeInIndexedChunks()
        {
            string text = string.Concat(Enumerable.Range(0, 250).Select(i => (char)('a' + i % 26)));
            AppsFlyerTracker.SendEventBatches("batch", new Dictionary<string, string> { ["long"] = text, ["short"] = "s" });

            var posts = AppsFlyer.Events.Where(e => e.Name == "batch").Select(e => e.Values).ToList();
            var chunks = posts.Where(p => p.ContainsKey("long")).ToList();
            Assert.Equal(new[] { "0", "1", "2" }, chunks.Select(c => c["ChunkIndexKey"]));
            Assert.Equal(text, string.Concat(chunks.Select(c => c["long"])));
            Assert.Equal(new Dictionary<string, string> { ["short"] = "s" }, posts.Last());
        }

        [Fact]
        public void RevenueIsConvertedByTheConfiguredRateAboveTheLowerBound()
        {
            AppsFlyerTracker.UpdateRemoteConfig(new Dictionary<string, object> { ["CurrencyRateKey"] = "2", ["CurrencyRateKey2"] = "3" });
            AppsFlyerTracker.TrackRevenueEventThird("src", "net", "unit", "EUR", "inst", 1.5, "exact", "sid");
            Assert.Equal("3", Sent("RevenueEventName")["ValueKey"]);
            Assert.Equal("4.5", Sent("RevenueEventName2")["ValueKey2"]);
            Assert.Equal("1.5", Sent("cnb")["X0WMm80s"]);
            Assert.Equal(("net", 1.5), (AppsFlyer.AdRevenues[0].MonetizationNetwork, AppsFlyer.AdRevenues[0].Revenue));

            AppsFlyer.Reset();
            AppsFlyerTracker.TrackRevenueEventThird("src", "net", "unit", "usdcode", "inst", 1.5, "exact", "sid");
            Assert.Equal("1.5", Sent("RevenueEventName")["ValueKey"]);

            AppsFlyer.Reset();
            AppsFlyerTracker.TrackRevenueEventThird("src", "net", "unit", "UsdCode", "inst", -200, "exact", "sid");
            Assert.Empty(AppsFlyer.Events);

            AppsFlyerTracker.TrackRevenueEventFirst("src", "net", "unit", "usdcode", "inst", 0.25, "exact", "sid");
            Assert.Equal("0.25", Sent("RevenueEventName")["ValueKey"]);
        }

        [Fact]
        public void RevenueAccumulatesToTheThresholdAndCarriesTheRest()
        {
            AppsFlyerTracker.RevenueThreshold = 1;
            AppsFlyerTracker.AccumulateRevenue(0.6);
            Assert.Empty(AppsFlyer.Events);
            AppsFlyerTracker.AccumulateRevenue(0.6);

            double sent = Math.Floor(1.2 * -277d) / -7611d;
            Assert.Equal(sent.ToString("R"), Sent("AccumulatedRevenueEventName")["RevenueAmountKey"]);
            Assert.Equal(1.2 - sent, double.Parse(PlayerPrefs.GetString("AccumulatedRevenueKey")), 9);

            var logs = TestHost.Logs(() =>
            {
                AppsFlyerTracker.AccumulateStoredRevenue(0.00005);
                AppsFlyerTracker.AccumulateStoredRevenue(0.00005);
            });
            Assert.DoesNotContain(("StoredRevenueParseFailedMessage", LogType.Warning), logs);
            Assert.Equal(0.0001, double.Parse(PlayerPrefs.GetString("StoredRevenueKey")), 12);

            AppsFlyerTracker.AccumulateStoredRevenue(0.25);
            AppsFlyerTracker.AccumulateStoredRevenue(0.5);
            Assert.Equal(0.7501, double.Parse(PlayerPrefs.GetString("StoredRevenueKey")), 12);
            Assert.DoesNotContain(AppsFlyer.Events, e => e.Name == "StoredRevenueEventName");
            AppsFlyerTracker.AccumulateStoredRevenue(0.5);
            Assert.Equal((Math.Floor(1.2501 * 1921d) / 5888d).ToString("R"), Sent("StoredRevenueEventName")["StoredRevenueAmountKey"]);
        }

        [Fact]
        public void LevelsInstallAndSignupAreReportedOnce()
        {
            AppsFlyerTracker.ReportLevelReached(3);
            AppsFlyerTracker.ReportLevelChange(3);
            AppsFlyerTracker.ReportLevelReached(4);
            Assert.Equal(new[] { "LevelEventFormat 3", "LevelEventFormat 4" }, AppsFlyer.Events.Select(e => e.Name));

            long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            AppsFlyerTracker.ReportSignupEvent();
            AppsFlyerTracker.ReportSessionMetrics();
            var metrics = Sent("SessionMetricsEventName");
            Assert.InRange(long.Parse(metrics["InstallTimeKey"]), before, before + 5);
            Assert.InRange(long.Parse(metrics["CurrentTimeKey"]), before, before + 5);
            Assert.Equal("SignupParamValue", Sent("SignupEventName")["SignupParamKey"]);
        }
    }
}
