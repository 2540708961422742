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
}
