using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

namespace Telemetry.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void EncryptedRecordDecryptsWithItsKeyOnly()
        {
            byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            string box = AesGcmHelper.EncryptRecord(key, Encoding.UTF8.GetBytes("hello"));

            Assert.Equal(12 + 5 + 16, Convert.FromBase64String(box).Length);
            Assert.Equal("hello", Encoding.UTF8.GetString(AesGcmHelper.DecryptBox(key, box)));

            byte[] tampered = Convert.FromBase64String(box);
            tampered[14] ^= 1;
            Assert.Null(AesGcmHelper.DecryptBox(key, Convert.ToBase64String(tampered)));
            Assert.Null(AesGcmHelper.DecryptBox(new byte[32], box));
            Assert.Equal(string.Empty, AesGcmHelper.EncryptRecord(new byte[5], new byte[1]));
        }
    }

    public class TextTests
    {
        [Fact]
        public void XmlReadersGiveValuesOrPlaceholders()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<ad unit=\"banner\"><name>top</name></ad>");

            Assert.Equal("banner", doc.DocumentElement.GetAttributeValue("unit"));
            Assert.Equal("dThbWyhl" + "slot" + "OuBagnON", doc.DocumentElement.GetAttributeValue("slot"));
            Assert.Equal("jiIEtvxh" + "slot" + "bYWZhoGH", doc.DocumentElement.GetAttributeOrMissing("slot"));
            Assert.Equal("top", doc.DocumentElement.SelectSingleNode("name").GetNodeText());
            Assert.Equal("EFBP8roW", ((XmlNode)null).GetTextOrPlaceholder());
            Assert.Equal("eVbX8jJG", ((XmlNode)null).ReadNodeText());
        }

        [Fact]
        public void KeysMatchWhateverTheirFormat()
        {
            Assert.Equal("ad_unit", TextNormalizer.NormalizeKey("Ad-Unit"));
            Assert.Equal(string.Empty, TextNormalizer.NormalizePath(null));

            var values = new Dictionary<string, object> { ["Ad Unit"] = 3 };
            Assert.True(values.TryGetValueIgnoringKeyFormat("ADUNIT", out object found));
            Assert.Equal(3, found);
            Assert.False(values.TryGetValueIgnoringKeyFormat("ad-unit", out found));
            Assert.Null(found);
            Assert.False(values.TryGetValueIgnoringKeyFormat("  ", out _));
            Assert.False(((Dictionary<string, object>)null).TryGetValueIgnoringKeyFormat("Ad Unit", out _));
        }
    }

    public class DataTests
    {
        [Fact]
        public void GameJsonReadsIntoItsClassesAndFormats()
        {
            var config = JsonConvert.DeserializeObject<WithDrawConfig>("{\"sceneId\":\"s1\",\"amount\":\"0.5\",\"dailyLimit\":3}");
            Assert.Equal("SceneId[s1] Desc[] Amount[0.5] CountryCode[] DailyLimit[3] MaxLimit[0] PaymentTypeCode[]", config.ToString());

            var order = JsonConvert.DeserializeObject<WithDrawOrder>("{\"id\":7,\"sceneId\":\"s\",\"amount\":\"1\",\"paymentTypeCode\":\"pp\",\"status\":2,\"ts\":5000000000}");
            Assert.Equal("ctj 7 s 1 pp 2 5000000000", order.ToString());
            Assert.Equal(order.FormatInvariant(), order.FormatSummary());

            var sdk = JsonConvert.DeserializeObject<SdkConfig>("{\"channel\":[\"a\"]}");
            Assert.Equal((2, 1, "a"), (sdk.MeditationAutoInit, sdk.MustAfCallback, sdk.Channels[0]));

            var units = JsonConvert.DeserializeObject<AdConfigResponse>("{\"AdUnits\":[{\"networkNameStr\":\"max\",\"insID_2\":\"i2\",\"maxDisplay\":4}]}");
            Assert.Equal(("max", "i2", 4), (units.AdUnits[0].networkNameStr, units.AdUnits[0].SecondaryInsertionId, units.AdUnits[0].maxDisplay));
            Assert.Null(new AdConfigResponse().AdUnits);

            var revenue = JsonConvert.DeserializeObject<NetworkRevenueInfo>("{\"arpu\":2,\"country\":\"US\",\"networkNameStr\":\"max\"}");
            Assert.Equal("ftmaie6W 2 US max", revenue.FormatSummary());
            Assert.Equal("cri 2 US max", revenue.ToString());

            var ad = JsonConvert.DeserializeObject<TopOnAdData>("{\"publisher_revenue\":0.25,\"currency\":\"USD\",\"ecpm_level\":3,\"s_id\":9,\"ad_source_type\":1,\"ad_source_custom_ext\":\"x\"}");
            Assert.Equal((0.25, "USD", 3, 9, 1, "x"), (ad.PublisherRevenue, ad.GetCurrencyCode(), ad.EcpmLevel, ad.SId, ad.AdSourceType, ad.AdSourceCustomExt));
            ad.SetCurrencyName("EUR");
            ad.SetNetworkTitle("title");
            Assert.Equal(("USD", "title"), (ad.Currency, ad.GetNetworkDisplay()));
        }
    }

    public class AddressTests
    {
        [Fact]
        public void FixedAddressesPointAtTheServerSetting()
        {
            string server = Environment.GetEnvironmentVariable("TELEMETRY_SERVER");
            Assert.Equal(server + "/Bj8g60sKdgjGtePQHo7", PathBuilder.ComposeFirstPath());
            Assert.Equal(PathBuilder.ComposeSecondPath(), PathBuilder.SecondaryPath);
            Assert.Equal(PathBuilder.ComposeNinthPath(), PathBuilder.ComposeEighteenthPath());
        }

        [Fact]
        public void ProbeLogsTheStatusOrTheFailure()
        {
            var server = TestHost.Server;
            server.Answer("/missing", 404, "");
            string url = PathBuilder.ComposeFirstPath();

            var logs = TestHost.Logs(() => UrlProber.ProbeUrlOne(url));
            Assert.Contains(("i7NwZaaq 200 " + url, LogType.Log), logs);
            Assert.Equal(("GET", "/Bj8g60sKdgjGtePQHo7"), (server.Requests[0].Method, server.Requests[0].Path));

            logs = TestHost.Logs(() => UrlProber.ProbeUrlThree(Environment.GetEnvironmentVariable("TELEMETRY_SERVER") + "/missing"));
            Assert.Single(logs, l => l.Type == LogType.Error && l.Message.StartsWith("GILUm01X"));
            Assert.Equal("HEAD", server.Requests[1].Method);

            logs = TestHost.Logs(() => UrlProber.ProbeUrlFour("http://127.0.0.1:" + TestHost.FreePort() + "/"));
            Assert.Single(logs, l => l.Type == LogType.Error && l.Message.StartsWith("dgu"));
        }
    }

    public class EngineTests
    {
        [Fact]
        public void CrashlyticsTesterThrowsOnFirstUpdateThenEvery61Frames()
        {
            var tester = new GameObject("tester").AddComponent<CrashlyticsTester>();
            var logs = TestHost.Logs(() => Engine.RunFrames(123));
            tester.enabled = false;

            Assert.Equal(3, logs.Count(l => l.Type == LogType.Exception && l.Message.Contains("Fy_oiZlG")));
        }
    }
}
