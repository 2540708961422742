using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Telemetry.Tests
{
    public class AnalyticsClientTests
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("TELEMETRY_SERVER");

        [Fact]
        public void StartupPostsTheEmptyBatchOnceAndStoresAMatchingUserId()
        {
            var server = TestHost.Server;
            PlayerPrefs.DeleteAll();
            server.Answer("/w8o7TpwY", 200, "{\"data\":{\"uid\":\"12345\"}}");
            AnalyticsClient.EnsureStarted();
            AnalyticsClient.EnsureStarted();
            Assert.True(Engine.RunUntil(() => PlayerPrefs.HasKey("fdO3mrjp")));
            Assert.Equal("12345", PlayerPrefs.GetString("fdO3mrjp"));
            Assert.Equal("{\"events\":[]}", server.Requests.Single(r => r.Path == "/w8o7TpwY").Body);

            server.Answer("/w8o7TpwY", 200, "{\"data\":{\"uid\":\"not-an-id\"}}");
            AnalyticsClient.SendEmptyBatchToLedger();
            Assert.True(Engine.RunUntil(() => server.Requests.Count == 2));
            Engine.RunFrames(3);
            Assert.Equal("12345", PlayerPrefs.GetString("fdO3mrjp"));
        }

        [Fact]
        public void EventsAndProfilesArriveAsJson()
        {
            var server = TestHost.Server;
            AnalyticsClient.SendEventBatch("a", "b");
            AnalyticsClient.TrackEventWithDictionary("x", new Dictionary<string, string> { ["k"] = "v" });
            AnalyticsClient.SendProfileUpdate("t", "c", "ad", "e");
            Assert.True(Engine.RunUntil(() => server.Requests.Count == 3));

            var events = server.Requests.Where(r => r.Path == "/cox").Select(r => JObject.Parse(r.Body)["events"].ToObject<string[]>()).ToList();
            Assert.Contains(new[] { "a", "b" }, events);
            Assert.Contains(new[] { "x", "{\"k\":\"v\"}" }, events);
            var profile = JObject.Parse(server.Requests.Single(r => r.Path == "/c3ZcwjQ7").Body);
            Assert.Equal(("t", "c", "ad", "e"), ((string)profile["termId"], (string)profile["clickId"], (string)profile["adId"], (string)profile["eventName"]));
            Assert.Equal("WkiQ4wGe", server.Requests[0].Headers["u1KPKueW"]);
        }

        [Fact]
        public void StoredValuesNetworkLabelsAndDigestFollowTheirRules()
        {
            PlayerPrefs.DeleteAll();
            Assert.Equal("chm", AnalyticsClient.ResolveStoredUrl());
            PlayerPrefs.SetString("wJcg0UML", "chm");
            Assert.Equal("chm", AnalyticsClient.ResolveStoredUrl());
            PlayerPrefs.SetString("wJcg0UML", Server + "/stored");
            Assert.Equal(Server + "/stored", AnalyticsClient.ResolveStoredUrl());

            Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
            Assert.Equal("OMLqeZZ1", AnalyticsClient.GetReachabilityEndpoint());
            Application.internetReachability = NetworkReachability.NotReachable;
            Assert.Equal("chm", AnalyticsClient.GetReachabilityEndpoint());
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            Assert.Equal("XgtfhABv", AnalyticsClient.GetReachabilityEndpoint());

            Assert.Equal(AnalyticsClient.ComputeSaltedKey("ab", "c"), AnalyticsClient.ComputeSaltedHash("a", "bc"));
            Assert.NotEqual(AnalyticsClient.ComputeSaltedKey("ab", "c"), AnalyticsClient.ComputeSaltedKey("ab", "d"));
            Assert.Matches("^[0-9a-f]{32}$", AnalyticsClient.ComputeSaltedKey("ab", "c"));

            foreach (var since in typeof(AnalyticsClient).GetMethods().Where(m => m.Name.StartsWith("GetMillisSince")))
                Assert.True(long.Parse((string)since.Invoke(null, null)) > 0, since.Name);
            Assert.InRange(long.Parse(AnalyticsClient.GetMillisSinceYear58Alt()) - (DateTime.UtcNow - new DateTime(58, 1, 1)).TotalMilliseconds, -1000, 1000);
        }
    }

    public class HttpRequestToolTests
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("TELEMETRY_SERVER");

        [Fact]
        public void RequestsCallBackAndFailuresAreRetriedThenReported()
        {
            var server = TestHost.Server;
            server.Answer("/get", 200, "got");
            server.Answer("/bad", 500, "broken");
            var results = new List<(bool, string)>();
            var tool = HttpRequestTool.Instance;
            tool.SendTextRequest(Server + "/get", onComplete: (ok, text) => results.Add((ok, text)));
            tool.SendTextRequest(Server + "/post", HttpRequestTool.HttpMethod.Post, "{\"a\":1}", (ok, text) => results.Add((ok, text)));
            tool.SendTextRequest(Server + "/bad", onComplete: (ok, text) => results.Add((ok, text)));
            tool.SendTextRequest("http://127.0.0.1:" + TestHost.FreePort() + "/", onComplete: (ok, text) => results.Add((ok, text)));
            Assert.True(Engine.RunUntil(() => results.Count == 4));

            Assert.Contains((true, "got"), results);
            Assert.Contains((true, ""), results);
            Assert.Contains((false, "broken"), results);
            Assert.Contains((false, ""), results);
            Assert.Equal(("POST", "{\"a\":1}"), (server.Requests.Single(r => r.Path == "/post").Method, server.Requests.Single(r => r.Path == "/post").Body));
            Assert.Single(server.Requests, r => r.Path == "/bad");

            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start();
            string id = tool.SendTextRequest("http://127.0.0.1:" + ((System.Net.IPEndPoint)silent.LocalEndpoint).Port + "/", onComplete: (ok, text) => results.Add((ok, text)), timeout: 30);
            tool.AbortRequest(id);
            Assert.True(Engine.RunUntil(() => results.Count == 5, 3));
            Assert.Equal((false, ""), results[4]);
            silent.Stop();

            tool.MaxConcurrentRequests = 0;
            tool.SendTextRequest(Server + "/queued", onComplete: (ok, text) => results.Add((ok, text)));
            tool.ClearPendingQueue();
            tool.MaxConcurrentRequests = 6;
            Engine.RunFrames(5);
            Assert.Equal(5, results.Count);
        }
    }

    public class WebDownloaderTests
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("TELEMETRY_SERVER");

        [Fact]
        public void FilesDownloadInBothModesAndAThreadedOneResumes()
        {
            var server = TestHost.Server;
            string folder = Directory.CreateTempSubdirectory().FullName;
            byte[] content = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(folder, "file.bin"), content);
            server.Folder = folder;
            try
            {
                string whole = Path.Combine(folder, "whole.bin");
                var done = new System.Threading.ManualResetEventSlim();
                byte[] read = null;
                new WebDownloader().Download(Server + "/file.bin", whole, onComplete: () => { read = File.ReadAllBytes(whole); done.Set(); });
                Assert.True(done.Wait(10000));
                Assert.Equal(content, read);

                string part = Path.Combine(folder, "part.bin");
                File.WriteAllBytes(part, content.Take(1200).ToArray());
                done.Reset();
                new WebDownloader().Download(Server + "/file.bin", part, DownloadMode.Resume, onComplete: () => { read = File.ReadAllBytes(part); done.Set(); });
                Assert.True(done.Wait(10000));
                Assert.Equal(content, read);
                Assert.Equal("bytes=1200-", server.Requests.Last().Headers["Range"]);

                server.Answer("/whole.txt", 200, "0123456789");
                File.WriteAllText(part, "0123");
                done.Reset();
                new WebDownloader().Download(Server + "/whole.txt", part, DownloadMode.Resume, onComplete: () => { read = File.ReadAllBytes(part); done.Set(); });
                Assert.True(done.Wait(10000));
                Assert.Equal("0123456789", Encoding.ASCII.GetString(read));

                string stopError = null;
                bool stopCompleted = false;
                File.WriteAllBytes(part, content.Take(1200).ToArray());
                var stopped = new WebDownloader();
                stopped.Download(Server + "/file.bin", part, DownloadMode.Resume, handler: () => System.Threading.Tasks.Task.Run(stopped.Close).Wait(),
                    onError: e => stopError = e, onComplete: () => stopCompleted = true);
                Assert.True(SpinWait.SpinUntil(() => server.Requests.Last().Headers.ContainsKey("Range"), 10000));
                System.Threading.Thread.Sleep(200);
                Assert.Equal((null, false, 1200L), (stopError, stopCompleted, new FileInfo(part).Length));

                string error = null;
                done.Reset();
                new WebDownloader().Download(Server + "/none.bin", Path.Combine(folder, "none.bin"), onError: e => { error = e; done.Set(); });
                Assert.True(done.Wait(10000));
                Assert.Contains("404", error);
            }
            finally
            {
                server.Folder = null;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void LoadAndSubmitReportBodyAndStatus()
        {
            var server = TestHost.Server;
            server.Answer("/load", 200, "loaded");
            server.Answer("/submit", 201, "made");
            var results = new List<(bool, string, int)>();
            var downloader = new WebDownloader();
            downloader.LoadData(Server + "/load", (ok, body, code) => results.Add((ok, body, code)));
            downloader.SubmitData(Server + "/submit", "payload", (ok, body, code) => results.Add((ok, body, code)));
            downloader.LoadData(Server + "/empty", (ok, body, code) => results.Add((ok, body, code)));

            Assert.Equal(new[] { (true, "loaded", 200), (true, "made", 201), (false, "", 200) }, results);
            Assert.Equal(("POST", "payload"), (server.Requests[1].Method, server.Requests[1].Body));
        }
    }

    public class DeviceAndPushTests
    {
        [Fact]
        public void DeviceReportsStoreTheLookedUpAddress()
        {
            var server = TestHost.Server;
            PlayerPrefs.DeleteAll();
            server.Answer("/RemoteConfigUrl", 200, "{\"RemoteConfigValueKey\":\"10.0.0.9\"}");
            string local = DeviceInfoReporter.ReadStoredIdentifier();
            Assert.Equal(DeviceInfoReporter.ResolvePrimaryLocalIp(), local);
            Assert.True(Engine.RunUntil(() => PlayerPrefs.HasKey("StoredIdentifierKey")));
            Assert.Equal("10.0.0.9", DeviceInfoReporter.ReadStoredIdentifier());
            Assert.Contains(SystemInfo.deviceModel, DeviceInfoReporter.BuildCombinedReport());
            Assert.Equal(Environment.OSVersion.Platform.ToString(), DeviceInfoReporter.PlatformName);
        }

        [Fact]
        public void FirebaseStartsOnlyWhenAvailableAndThenLogsTokensAndMessages()
        {
            Firebase.FirebaseApp.Status = Firebase.DependencyStatus.UnavailableOther;
            var logs = TestHost.Logs(() =>
            {
                MessagingHelper.InitFirebaseForwardA();
                System.Threading.Thread.Sleep(200);
                Firebase.Messaging.FirebaseMessaging.DeliverToken("early");
            });
            Assert.Contains(("cij UnavailableOther", LogType.Error), logs);
            Assert.DoesNotContain(logs, log => log.Message.Contains("early"));

            Firebase.FirebaseApp.Status = Firebase.DependencyStatus.Available;
            MessagingHelper.InitFirebaseForwardA();
            logs = TestHost.Logs(() =>
            {
                Assert.True(Engine.RunUntil(() => Firebase.Crashlytics.Crashlytics.ReportUncaughtExceptionsAsFatal));
                System.Threading.Thread.Sleep(100);
                Firebase.Messaging.FirebaseMessaging.DeliverToken("tok");
                Firebase.Messaging.FirebaseMessaging.DeliverMessage(new Firebase.Messaging.FirebaseMessage { From = "me", RawData = Encoding.UTF8.GetBytes("hi") });
            });
            Assert.Contains(("cil" + "tok", LogType.Log), logs);
            Assert.Contains(("Zzq9uj7c" + "me" + "cin" + "hi", LogType.Log), logs);
        }

        private sealed class Handler : TrustAllCertificateHandler
        {
            public Handler(string hostName) : base(hostName)
            {
            }

            public bool Check(byte[] data) => ValidateCertificate(data);
        }

        [Fact]
        public void OnlyTrustedCertificatesForTheHostAreAccepted()
        {
            using var caKey = RSA.Create(2048);
            var caRequest = new CertificateRequest("CN=Test CA", caKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            caRequest.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            using var ca = caRequest.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(2));
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=game.test", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("game.test");
            request.CertificateExtensions.Add(names.Build());
            using var issued = request.Create(ca, DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1), new byte[] { 1, 2, 3, 4 });
            using var self = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));

            using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            using var root = X509CertificateLoader.LoadCertificate(ca.RawData);
            store.Add(root);
            try
            {
                Assert.True(new Handler("game.test").Check(issued.RawData));
                Assert.False(new Handler("other.test").Check(issued.RawData));
                Assert.False(new Handler("game.test").Check(self.RawData));
                Assert.False(new Handler("game.test").Check(null));
            }
            finally
            {
                store.Remove(root);
            }
        }
    }
}
