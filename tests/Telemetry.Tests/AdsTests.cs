using System.Collections.Generic;
using System.Linq;
using AppsFlyerSDK;
using BigoAds.Scripts.Api;
using BigoAds.Scripts.Api.Constant;
using UnityEngine;
using Xunit;

namespace Telemetry.Tests
{
    public class AdsBridgeTests
    {
        [Fact]
        public void SetUpLoadAndShowPassThroughToTheSdk()
        {
            AdsBridge.SetSdkKey("key");
            AdsBridge.InitializeSdk();
            Assert.Equal(("key", true), (MaxSdkiOS.SdkKey, MaxSdkiOS.Initialized));

            Assert.False(AdsBridge.IsInterstitialReady("inter"));
            AdsBridge.LoadRewardedAd("reward");
            Assert.True(AdsBridge.IsRewardedAdReady2("reward"));
            AdsBridge.ShowRewardedAd("reward");
            Assert.Contains(("rewarded", "reward"), MaxSdkiOS.Shown);
            Assert.False(AdsBridge.IsRewardedAdReady2("reward"));

            AdsBridge.SetHasUserConsent(true);
            Assert.True(MaxSdkiOS.HasUserConsent);
            AdsBridge.SetHasUserConsent4(false);
            Assert.False(MaxSdkiOS.HasUserConsent);
        }

        [Fact]
        public void BannerCallsPassThroughToTheSdk()
        {
            string loaded = null;
            System.Action<string, MaxSdkBase.AdInfo> onLoaded = (unit, info) => loaded = info.CreativeIdentifier;
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += onLoaded;
            AdsBridge.CreateBanner("banner", MaxSdkBase.BannerPosition.BottomCenter);
            MaxSdkCallbacks.Banner.OnAdLoadedEvent -= onLoaded;
            AdsBridge.ShowBanner13("banner");
            AdsBridge.StopBannerAutoRefresh10("banner");

            var banner = MaxSdkiOS.Banners["banner"];
            Assert.Equal((MaxSdkBase.BannerPosition.BottomCenter, true, false), (banner.Position, banner.Shown, banner.AutoRefresh));
            Assert.NotNull(loaded);
            AdsBridge.HideBanner("banner");
            Assert.False(banner.Shown);
        }
    }

    public class MaxBannerTests
    {
        [Fact]
        public void BannerShowsWhereAskedAndFollowsItsCalls()
        {
            var banner = new MaxBannerAdController();
            int loaded = 0;
            banner.OnLoaded = () => loaded++;
            var unit = new AdUnitConfig { nativeID = "max-banner" };
            banner.AttachAdUnit(unit);
            banner.BindAdUnit(unit);
            banner.ShowBannerAtTop(MaxSdkBase.BannerPosition.TopCenter);

            var state = MaxSdkiOS.Banners["max-banner"];
            Assert.Equal((MaxSdkBase.BannerPosition.TopCenter, true), (state.Position, state.Shown));
            Assert.Equal(state.Loads, loaded);
            Assert.True(banner.IsBannerLoaded());
            string creative = banner.GetCreativeId();
            Assert.NotNull(creative);
            banner.ShowBannerAtTop(MaxSdkBase.BannerPosition.TopCenter);
            Assert.Same(state, MaxSdkiOS.Banners["max-banner"]);
            Assert.Equal((2, creative), (state.Loads, banner.GetCreativeId()));

            banner.HideBannerAd();
            Assert.Equal((false, false), (state.Shown, banner.IsBannerVisible()));
            banner.ResumeBannerAd();
            Assert.Equal((true, true), (state.Shown, banner.IsBannerVisible()));
            banner.SetBannerVisible(false);
            Assert.Equal((false, false), (state.AutoRefresh, state.Shown));
            banner.SetBannerVisible(true);
            Assert.Equal((true, true), (state.AutoRefresh, state.Shown));
            Assert.NotEqual(banner.CreateCloseCommand().name, banner.CreateShowCommand().name);
            banner.ClearBannerCache();
            Assert.False(MaxSdkiOS.Banners.ContainsKey("max-banner"));
            Assert.False(banner.IsBannerLoaded());
            banner.HideBannerAd();
            banner.ShowBannerAtDefault();
            Assert.True(MaxSdkiOS.Banners["max-banner"].Shown);
        }

        [Fact]
        public void BannerWhoseLoadFailsReportsNotLoaded()
        {
            var banner = new MaxBannerAdController();
            int failed = 0;
            banner.OnLoadFailed = () => failed++;
            banner.AttachAdUnit(new AdUnitConfig { nativeID = "failing-banner" });
            banner.ShowBannerAtDefault();
            Assert.True(banner.IsBannerLoaded());

            MaxSdkiOS.LoadErrors["failing-banner"] = new MaxSdkBase.ErrorInfo { Code = 204, Message = "no fill" };
            AdsBridge.LoadBanner("failing-banner");
            Assert.False(banner.IsBannerLoaded());
            Assert.NotEqual(0, failed);
        }

        [Fact]
        public void BannerWithoutAnAdUnitIsNotCreated()
        {
            var banner = new MaxBannerAdController();
            banner.AttachAdUnit(new AdUnitConfig { videoID = "video-only" });
            var logs = TestHost.Logs(banner.ShowBannerAtDefault);
            Assert.Contains(("MissingAdUnitMessage1", LogType.Error), logs);
            Assert.Null(banner.GetCreativeId());
        }
    }

    public class RewardedAdTests
    {
        public RewardedAdTests()
        {
            AppsFlyer.Reset();
            AppsFlyerTracker.UpdateRemoteConfig(new Dictionary<string, object>());
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            BigoBid.Notices.Clear();
        }

        private static RewardedAdController Loaded(double price)
        {
            BigoRewardedAd.Price = price;
            var ad = new RewardedAdController();
            ad.SetAdUnitConfig(new AdUnitConfig { videoID = "slot", maxDisplay = 1500 });
            ad.InitializeAd();
            ad.ReloadAd();
            Assert.True(Engine.RunUntil(ad.IsAdLoaded));
            return ad;
        }

        [Fact]
        public void LoadedAdShowsRewardsAndCloses()
        {
            var ad = Loaded(2500);
            var calls = new List<string>();
            ad.PrepareShow("level-end", rewarded => calls.Add("rewarded " + rewarded), () => calls.Add("closed"));
            Assert.True(Engine.RunUntil(() => calls.Count == 2));

            Assert.Equal(new[] { "rewarded True", "closed" }, calls);
            Assert.False(ad.IsAdLoaded());
            Assert.Contains(AppsFlyer.Events, e => e.Name == "iMFv2lzH" && e.Values?.GetValueOrDefault("Xr2yIALO") == "level-end");
            Assert.Contains(AppsFlyer.Events, e => e.Name == "cnb" && e.Values?.GetValueOrDefault("X0WMm80s") == "2.5");
            Assert.Contains(AppsFlyer.AdRevenues, r => r.Revenue == 2.5);
        }

        [Fact]
        public void ShowingWhenNotLoadedReportsFalse()
        {
            bool? result = null;
            new RewardedAdController().ShowRewardedAd(rewarded => result = rewarded);
            Assert.False(result);
            Assert.Contains(AppsFlyer.Events, e => e.Values?.GetValueOrDefault("Fhvm67L9") == "cmh");
        }

        [Fact]
        public void ClientBiddingGivesThePriceOnlyWhenLoadedAndOnline()
        {
            var ad = Loaded(2500);
            Assert.Equal(2.5, ad.GetZeroBidRate());
            ad.NotifyWinFixed(new BidResultArgs { SecondPrice = 2.5, SecondBidder = "other" });
            ad.NotifyBidLostFloor(new BidResultArgs { FirstPrice = 3.1, FirstBidder = "winner" });
            Assert.Equal(new (bool, double, BGAdLossReason?)[] { (true, 2500, null), (false, 3100, BGAdLossReason.AdLossReasonCodeException) }, BigoBid.Notices);

            Application.internetReachability = NetworkReachability.NotReachable;
            Assert.Equal(0, ad.GetZeroBidRate());
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            var notLoaded = new RewardedAdController();
            notLoaded.SetAdUnitConfig(new AdUnitConfig { videoID = "slot" });
            notLoaded.InitializeAd();
            Assert.Equal(0, notLoaded.GetZeroBidRate());
        }

        [Fact]
        public void FailedLoadClearsLoadingAndReportsTheError()
        {
            BigoRewardedAd.LoadError = (1001, "no fill");
            try
            {
                var ad = new RewardedAdController();
                int failed = 0;
                ad.OnLoadFailed = () => failed++;
                ad.SetAdUnitConfig(new AdUnitConfig { videoID = "slot" });
                ad.InitializeAd();
                ad.ReloadAd();
                Assert.True(ad.GetAdData().isLoading);
                Assert.True(Engine.RunUntil(() => failed == 1));

                Assert.False(ad.GetAdData().isLoading);
                Assert.False(ad.IsAdLoaded());
                Assert.Contains(AppsFlyer.Events, e => e.Name == "nGD9u6Ev" && e.Values?.GetValueOrDefault("toJ8PgNX") == "cpc 1001 no fill");
            }
            finally
            {
                BigoRewardedAd.LoadError = null;
            }
        }

        [Fact]
        public void LoadWithoutABidFallsBackToTheUnitPrice()
        {
            Assert.Equal(1.5, Loaded(0).GetZeroBidRate());
        }
    }

    public class ArpuReportTests
    {
        private static IEnumerable<(string, string, string)> Sent()
        {
            return AppsFlyer.Events.Where(e => e.Values != null && e.Values.ContainsKey("ArpuKey"))
                .Select(e => (e.Values["ArpuKey"], e.Values["ArpuCountryKey"], e.Values["ArpuNetworkKey"]));
        }

        [Fact]
        public void PredictionForCountryAndNetworkIsSentEveryMinute()
        {
            AppsFlyer.Reset();
            Application.isEditor = false;
            AdPlacements.Country = "BR";
            AppsFlyerTracker.Source = "Ads Net";
            new AdRevenueReporter().RequestAdData();
            Engine.Skip(61);
            Assert.Empty(Sent());

            var fallback = new NetworkRevenueInfo { country = "ivTczU0g", networkNameStr = "adsnet", arpu = 0.5f };
            AdDataSource.ReceiveRevenueTable(new List<NetworkRevenueInfo>
            {
                new NetworkRevenueInfo { country = " br ", networkNameStr = "other", arpu = 2f },
                new NetworkRevenueInfo { country = "BR", networkNameStr = "ADS NET", arpu = 1.25f },
                fallback,
            });
            Engine.Skip(30);
            Assert.Empty(Sent());
            Engine.Skip(31);
            AdPlacements.Country = "FR";
            Engine.Skip(61);
            fallback.arpu = 0f;
            Engine.Skip(61);

            Assert.Equal(new[] { ("1.25", "BR", "Ads Net"), ("0.5", "FR", "Ads Net") }, Sent());
        }
    }
}
