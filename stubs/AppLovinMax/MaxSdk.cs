// Stand-in for the AppLovin MAX ads SDK: keeps what it was given (settings, banners, loads and shows) where
// the host or a test can read it, and raises the banner events a real SDK raises. No ads, no network.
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
        MaxSdkCallbacks.Banner.Loaded(adUnitIdentifier, new AdInfo { AdUnitIdentifier = adUnitIdentifier, AdFormat = "BANNER", CreativeIdentifier = "creative-" + ++creatives });
    }

    public static void ShowBanner(string adUnitIdentifier) => Banners[adUnitIdentifier].Shown = true;
    public static void HideBanner(string adUnitIdentifier) => Banners[adUnitIdentifier].Shown = false;
    public static void DestroyBanner(string adUnitIdentifier) => Banners.Remove(adUnitIdentifier);
    public static void StartBannerAutoRefresh(string adUnitIdentifier) => Banners[adUnitIdentifier].AutoRefresh = true;
    public static void StopBannerAutoRefresh(string adUnitIdentifier) => Banners[adUnitIdentifier].AutoRefresh = false;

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
