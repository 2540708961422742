// Unity's part, and no more: the game's server stand-in on the server setting, the settings a game sets,
// what the game starts, frames until the work is done, then quit.
using System;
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
AppsFlyerTracker.ReportLevelReached(1);
EventReporter.ReportScoreEvent("user", "session", "1.0", "example", "12,5", "a", "b", "c", "d");

MessagingHelper.InitFirebaseForwardA();
AnalyticsClient.EnsureStarted();
AnalyticsClient.SendEventBatch("example-event");
Engine.RunUntil(() => server.Requests.Count >= 3);

Engine.RunFrames(62);
Engine.Quit();
Console.WriteLine($"Done: {server.Requests.Count} request(s) reached the server, {AppsFlyerSDK.AppsFlyer.Events.Count} event(s) the attribution SDK.");
