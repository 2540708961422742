// Stand-in for the AppLovin MAX ads SDK: keeps what it was given (settings, banners, loads and shows) where
// the host or a test can read it, and raises the banner events a real SDK raises; the host can make a unit's
// loads fail and raise what a player or the network causes. No ads, no network.
using System;
using System.Collections.Generic;

public class MaxSdkBase
{
    public enum BannerPosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        Centered,
        CenterLeft,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public class AdInfo
    {
        public string AdUnitIdentifier { get; set; }
        public string AdFormat { get; set; }
        public string NetworkName { get; set; }
        public string NetworkPlacement { get; set; }
        public string Placement { get; set; }
        public string CreativeIdentifier { get; set; }
        public double Revenue { get; set; }
        public string RevenuePrecision { get; set; }
        public string DspName { get; set; }
        public WaterfallInfo WaterfallInfo { get; set; }
    }

    public class ErrorInfo
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }

    public class WaterfallInfo
    {
        public string Name { get; set; }
    }
}

public static class MaxSdkCallbacks
{
    public static class Banner
    {
        public static event Action<string, MaxSdkBase.AdInfo> OnAdLoadedEvent;
        public static event Action<string, MaxSdkBase.ErrorInfo> OnAdLoadFailedEvent;
        public static event Action<string, MaxSdkBase.AdInfo> OnAdClickedEvent;
        public static event Action<string, MaxSdkBase.AdInfo> OnAdCollapsedEvent;
        public static event Action<string, MaxSdkBase.AdInfo> OnAdExpandedEvent;
        public static event Action<string, MaxSdkBase.AdInfo> OnAdRevenuePaidEvent;

        internal static void Loaded(string adUnitId, MaxSdkBase.AdInfo adInfo) => OnAdLoadedEvent?.Invoke(adUnitId, adInfo);
        internal static void LoadFailed(string adUnitId, MaxSdkBase.ErrorInfo errorInfo) => OnAdLoadFailedEvent?.Invoke(adUnitId, errorInfo);
        internal static void Clicked(string adUnitId, MaxSdkBase.AdInfo adInfo) => OnAdClickedEvent?.Invoke(adUnitId, adInfo);
        internal static void Collapsed(string adUnitId, MaxSdkBase.AdInfo adInfo) => OnAdCollapsedEvent?.Invoke(adUnitId, adInfo);
        internal static void Expanded(string adUnitId, MaxSdkBase.AdInfo adInfo) => OnAdExpandedEvent?.Invoke(adUnitId, adInfo);
        internal static void RevenuePaid(string adUnitId, MaxSdkBase.AdInfo adInfo) => OnAdRevenuePaidEvent?.Invoke(adUnitId, adInfo);
    }
}

public class MaxSdkiOS : MaxSdkBase
{
    public sealed class BannerState
    {
        public BannerPosition Position;
        public bool Shown;
        public bool AutoRefresh = true;
        public int Loads;
    }

    private static int creatives;

    public static string SdkKey { get; private set; }
    public static bool Initialized { get; private set; }
    public static bool HasUserConsent { get; private set; }
    public static bool VerboseLogging { get; private set; }
    public static readonly Dictionary<string, BannerState> Banners = new Dictionary<string, BannerState>();
    /// <summary>Set by the host: every load of the unit fails with this error.</summary>
    public static readonly Dictionary<string, ErrorInfo> LoadErrors = new Dictionary<string, ErrorInfo>();
    /// <summary>Ad units loaded and not yet shown, by kind ("interstitial", "rewarded", "appopen").</summary>
    public static readonly HashSet<(string Kind, string AdUnitId)> Ready = new HashSet<(string, string)>();
    public static readonly List<(string Kind, string AdUnitId)> Shown = new List<(string, string)>();

    public static void SetSdkKey(string sdkKey) => SdkKey = sdkKey;
    public static void InitializeSdk() => Initialized = true;
    public static void SetHasUserConsent(bool hasUserConsent) => HasUserConsent = hasUserConsent;
    public static void SetVerboseLogging(bool enabled) => VerboseLogging = enabled;

    /// <summary>A created banner loads at once, as the real SDK starts loading it, and raises its loaded event.</summary>
    public static void CreateBanner(string adUnitIdentifier, BannerPosition bannerPosition)
    {
        Banners[adUnitIdentifier] = new BannerState { Position = bannerPosition };
        LoadBanner(adUnitIdentifier);
    }

    public static void LoadBanner(string adUnitIdentifier)
    {
        if (!Banners.TryGetValue(adUnitIdentifier, out var banner))
        {
            return;
        }
        banner.Loads++;
        if (LoadErrors.TryGetValue(adUnitIdentifier, out var error))
        {
            MaxSdkCallbacks.Banner.LoadFailed(adUnitIdentifier, error);
            return;
        }
        MaxSdkCallbacks.Banner.Loaded(adUnitIdentifier, BannerInfo(adUnitIdentifier, "creative-" + ++creatives));
    }

    /// <summary>A call for a unit the SDK does not hold is ignored, as the real SDK only logs it.</summary>
    public static void ShowBanner(string adUnitIdentifier) => WithBanner(adUnitIdentifier, banner => banner.Shown = true);
    public static void HideBanner(string adUnitIdentifier) => WithBanner(adUnitIdentifier, banner => banner.Shown = false);
    public static void DestroyBanner(string adUnitIdentifier) => Banners.Remove(adUnitIdentifier);
    public static void StartBannerAutoRefresh(string adUnitIdentifier) => WithBanner(adUnitIdentifier, banner => banner.AutoRefresh = true);
    public static void StopBannerAutoRefresh(string adUnitIdentifier) => WithBanner(adUnitIdentifier, banner => banner.AutoRefresh = false);

    /// <summary>The host plays the player and the network on a unit's banner: a click, an expand, a collapse, a paid impression.</summary>
    public static void ClickBanner(string adUnitIdentifier) => WithBanner(adUnitIdentifier, _ => MaxSdkCallbacks.Banner.Clicked(adUnitIdentifier, BannerInfo(adUnitIdentifier)));
    public static void ExpandBanner(string adUnitIdentifier) => WithBanner(adUnitIdentifier, _ => MaxSdkCallbacks.Banner.Expanded(adUnitIdentifier, BannerInfo(adUnitIdentifier)));
    public static void CollapseBanner(string adUnitIdentifier) => WithBanner(adUnitIdentifier, _ => MaxSdkCallbacks.Banner.Collapsed(adUnitIdentifier, BannerInfo(adUnitIdentifier)));
    public static void PayBannerRevenue(string adUnitIdentifier, double revenue) => WithBanner(adUnitIdentifier, _ => MaxSdkCallbacks.Banner.RevenuePaid(adUnitIdentifier, BannerInfo(adUnitIdentifier, null, revenue)));

    private static void WithBanner(string adUnitIdentifier, Action<BannerState> action)
    {
        if (Banners.TryGetValue(adUnitIdentifier, out var banner))
        {
            action(banner);
        }
    }

    private static AdInfo BannerInfo(string adUnitIdentifier, string creativeIdentifier = null, double revenue = 0)
    {
        return new AdInfo { AdUnitIdentifier = adUnitIdentifier, AdFormat = "BANNER", CreativeIdentifier = creativeIdentifier, Revenue = revenue };
    }

    public static void LoadInterstitial(string adUnitIdentifier) => Ready.Add(("interstitial", adUnitIdentifier));
    public static bool IsInterstitialReady(string adUnitIdentifier) => Ready.Contains(("interstitial", adUnitIdentifier));
    public static void ShowInterstitial(string adUnitIdentifier, string placement, string customData) => Show("interstitial", adUnitIdentifier);

    public static void LoadRewardedAd(string adUnitIdentifier) => Ready.Add(("rewarded", adUnitIdentifier));
    public static bool IsRewardedAdReady(string adUnitIdentifier) => Ready.Contains(("rewarded", adUnitIdentifier));
    public static void ShowRewardedAd(string adUnitIdentifier, string placement, string customData) => Show("rewarded", adUnitIdentifier);

    public static void LoadAppOpenAd(string adUnitIdentifier) => Ready.Add(("appopen", adUnitIdentifier));
    public static bool IsAppOpenAdReady(string adUnitIdentifier) => Ready.Contains(("appopen", adUnitIdentifier));
    public static void ShowAppOpenAd(string adUnitIdentifier, string placement, string customData) => Show("appopen", adUnitIdentifier);

    /// <summary>A shown ad is used up, as a real one is.</summary>
    private static void Show(string kind, string adUnitIdentifier)
    {
        if (Ready.Remove((kind, adUnitIdentifier)))
        {
            Shown.Add((kind, adUnitIdentifier));
        }
    }
}
