// Unity's part, and no more: the game's server stand-in on the server setting, the settings a game sets,
// what the game starts, frames until the work is done, then quit.
using System;
using System.Collections.Generic;
using Telemetry;
using UnityEngine;

string address = Environment.GetEnvironmentVariable("TELEMETRY_SERVER") ?? "http://127.0.0.1:8765";
Environment.SetEnvironmentVariable("TELEMETRY_SERVER", address);
using var server = new GameServer.Server(address);

UrlProber.ProbeUrlOne(PathBuilder.ComposeFirstPath());
new GameObject("CrashlyticsTester").AddComponent<CrashlyticsTester>();

SDKConfig.AppsFlyerDevKey = "example-dev-key";
SDKConfig.AppsFlyerIosAppleAppId = "id0000000000";
AppsFlyerTracker.Source = "example";
AppsFlyerTracker.BeginTracking();
Engine.RunUntil(() => AppsFlyerSDK.AppsFlyer.StartCount > 0);
AdDataSource.ReceiveConfig(new Dictionary<string, object>());
AppsFlyerTracker.ReportLevelReached(1);
EventReporter.ReportScoreEvent("user", "session", "1.0", "example", "12,5", "a", "b", "c", "d");

MessagingHelper.InitFirebaseForwardA();
server.Answer(new Uri(AnalyticsClient.GetDefaultEndpoint()).AbsolutePath, 200, "{\"user\":{\"id\":\"1001\"}}");
AnalyticsClient.EnsureStarted();
AnalyticsClient.SendEventBatch("example-event");
Engine.RunUntil(() => server.Requests.Count >= 3);

AdsBridge.SetSdkKey("example-sdk-key");
AdsBridge.InitializeSdk();
var banner = new MaxBannerAdController();
banner.AttachAdUnit(new AdUnitConfig { networkNameStr = "max", nativeID = "example-banner" });
banner.ShowBannerAtDefault();

BigoAds.Scripts.Api.BigoRewardedAd.Price = 1200;
var rewarded = new RewardedAdController();
rewarded.SetAdUnitConfig(new AdUnitConfig { networkNameStr = "bigo", videoID = "example-slot", maxDisplay = 1000 });
rewarded.InitializeAd();
rewarded.ReloadAd();
Engine.RunUntil(rewarded.IsAdLoaded);
bool? rewardGiven = null;
rewarded.PrepareShow("example", result => rewardGiven = result, null);
Engine.RunUntil(() => rewardGiven != null);

AdRevenueReporter.Instance.RequestAdData();
AdDataSource.ReceiveRevenueTable(new List<NetworkRevenueInfo> { new NetworkRevenueInfo { country = AdPlacements.Country, networkNameStr = "example", arpu = 0.8f } });

Engine.RunFrames(62);
Engine.Skip(60f);
Engine.Quit();
Console.WriteLine($"Done: {server.Requests.Count} request(s) reached the server, {AppsFlyerSDK.AppsFlyer.Events.Count} event(s) the attribution SDK; banner shown: {MaxSdkiOS.Banners["example-banner"].Shown}, reward given: {rewardGiven}, user id: {AnalyticsClient.ResolveStoredUserId()}.");
