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

Engine.RunFrames(62);
Engine.Quit();
Console.WriteLine($"Done: {server.Requests.Count} request(s) reached the server.");
