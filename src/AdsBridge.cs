/*
 * Forwards ad calls from game code to MaxSdkiOS, the iOS binding of the AppLovin MAX Unity plugin.
 * The calls cover the SDK key, start-up, consent and verbose logging, plus loading, readiness
 * checks and showing for banner, interstitial, rewarded and app-open ads. Every method is static,
 * and its body is one call that passes the arguments through unchanged; the readiness checks also
 * return the plugin's answer unchanged. The class keeps no state, so callers must keep any call
 * order themselves, such as setting the key before starting the SDK or creating a banner before
 * showing it. Methods whose names differ only by a numeric suffix make the same call and behave
 * identically.
 */
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    /// <summary>
    /// Has no fields and no instance members, so nothing is remembered between calls; two calls
    /// with the same ad unit id are two independent forwards. Editing one suffixed variant leaves
    /// its siblings unchanged, so callers that reach the same feature through different variants
    /// would then behave differently.
    /// </summary>
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AdsBridge
    {
		/// <summary>
		/// The ad unit id goes through without any null or empty check in this class; MaxSdkiOS
		/// decides how such a value is handled. StartBannerAutoRefresh and its suffixed copies 2 to
		/// 10 all make this same call.
		/// </summary>
		public static void StartBannerAutoRefresh10(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		/// <summary>
		/// Only the id reaches the plugin, because the position was fixed when a CreateBanner
		/// variant ran for that id. The bridge keeps no record of which ids have a banner, so
		/// creating one before showing it is the caller's job.
		/// </summary>
		public static void ShowBanner13(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		/// <summary>
		/// Returns nothing, so this method does not report whether the load succeeded. The caller
		/// has to ask IsInterstitialReady, or one of its suffixed copies, with the same id before
		/// calling ShowInterstitial.
		/// </summary>
		public static void LoadInterstitial9(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void StartBannerAutoRefresh7(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		/// <summary>
		/// The flag is passed as given, so the same method turns verbose logging on with true and
		/// off with false. The plugin is left with whatever the latest call among all the
		/// SetVerboseLogging variants sent.
		/// </summary>
		public static void SetVerboseLogging11(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		/// <summary>
		/// Nothing is cached: each call asks MaxSdkiOS again. The answer therefore reflects the
		/// plugin's state at that moment and can differ between two calls with the same id.
		/// </summary>
		public static bool IsRewardedAdReady2(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		/// <summary>
		/// Makes the same direct query as IsInterstitialReady; the result depends only on MaxSdkiOS
		/// and not on which suffixed variant is called.
		/// </summary>
		public static bool IsInterstitialReady2(string adUnitId)
		{
			return MaxSdkiOS.IsInterstitialReady(adUnitId);
		}

		/// <summary>
		/// Reports nothing about the outcome of the load. Readiness has to be asked separately
		/// through one of the IsRewardedAdReady variants, using the same id.
		/// </summary>
		public static void LoadRewardedAd14(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void StopBannerAutoRefresh10(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void LoadInterstitial2(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		/// <summary>
		/// Both trailing arguments of MaxSdkiOS.ShowRewardedAd are passed as null here, so no extra
		/// values travel with the showing. Nothing in this class receives or handles the reward.
		/// </summary>
		public static void ShowRewardedAd4(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		/// <summary>
		/// The key string is forwarded and not kept, so a later call to any SetSdkKey variant sends
		/// the new key to the plugin again. Whether the plugin accepts a changed key after start-up
		/// is up to MaxSdkiOS.
		/// </summary>
		public static void SetSdkKey3(string sdkKey)
		{
			MaxSdkiOS.SetSdkKey(sdkKey);
		}

		public static void LoadRewardedAd8(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void StopBannerAutoRefresh3(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		/// <summary>
		/// The position is a MaxSdkBase.BannerPosition value chosen at creation and passed straight
		/// on. The show, hide and load methods here take only the id, so putting a banner in a
		/// different position through this bridge means creating it again.
		/// </summary>
		public static void CreateBanner(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static void SetVerboseLogging5(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		/// <summary>
		/// There is no guard against repeated start-up: every call to any InitializeSdk variant,
		/// suffixed or not, reaches MaxSdkiOS.InitializeSdk again. Callers that want a single start
		/// must track that themselves.
		/// </summary>
		public static void InitializeSdk13()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void StartBannerAutoRefresh3(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void LoadRewardedAd(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void StopBannerAutoRefresh13(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void SetSdkKey2(string sdkKey)
		{
			MaxSdkiOS.SetSdkKey(sdkKey);
		}

		public static void InitializeSdk11()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void InitializeSdk()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void StopBannerAutoRefresh2(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static bool IsRewardedAdReady9(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void ShowRewardedAd3(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static bool IsRewardedAdReady16(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void StopBannerAutoRefresh8(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		/// <summary>
		/// Like the other show methods, passes null for both extra arguments. It does not check
		/// whether an app-open ad has been loaded, so callers pair it with an IsAppOpenAdReady
		/// variant and a LoadAppOpenAd call made beforehand.
		/// </summary>
		public static void ShowAppOpenAd5(string adUnitId)
		{
			MaxSdkiOS.ShowAppOpenAd(adUnitId, null, null);
		}

		public static void SetSdkKey(string sdkKey)
		{
			MaxSdkiOS.SetSdkKey(sdkKey);
		}

		/// <summary>
		/// Hiding and destroying are separate calls here, and DestroyBanner is the one that has no
		/// suffixed copy.
		/// </summary>
		public static void HideBanner(string adUnitId)
		{
			MaxSdkiOS.HideBanner(adUnitId);
		}

		public static void StopBannerAutoRefresh17(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static bool IsRewardedAdReady13(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void StopBannerAutoRefresh6(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void LoadInterstitial4(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void ShowRewardedAd6(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static bool IsInterstitialReady(string adUnitId)
		{
			return MaxSdkiOS.IsInterstitialReady(adUnitId);
		}

		public static void StopBannerAutoRefresh14(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static bool IsRewardedAdReady15(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void ShowRewardedAd(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static void SetVerboseLogging2(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void SetSdkKey4(string sdkKey)
		{
			MaxSdkiOS.SetSdkKey(sdkKey);
		}

		public static void LoadInterstitial(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void SetVerboseLogging3(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void ShowRewardedAd8(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		/// <summary>
		/// Forwards a banner load for the id and does not combine it with StopBannerAutoRefresh.
		/// Any pairing of manual loads with auto-refresh turned off is done by callers.
		/// </summary>
		public static void LoadBanner(string adUnitId)
		{
			MaxSdkiOS.LoadBanner(adUnitId);
		}

		public static void LoadRewardedAd13(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static bool IsRewardedAdReady12(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void ShowBanner3(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		/// <summary>
		/// Loads an app-open ad for the id; showing it is a separate ShowAppOpenAd variant call,
		/// and the bridge does not link the two.
		/// </summary>
		public static void LoadAppOpenAd3(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		/// <summary>
		/// Passes the player's choice as given, so this and every other SetHasUserConsent method
		/// can grant consent and can also send a declined or withdrawn one to the SDK.
		/// </summary>
		public static void SetHasUserConsent4(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		public static void LoadRewardedAd15(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void ShowBanner8(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static bool IsRewardedAdReady11(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void SetSdkKey7(string sdkKey)
		{
			MaxSdkiOS.SetSdkKey(sdkKey);
		}

		public static void LoadInterstitial11(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void SetHasUserConsent6(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		/// <summary>
		/// Same as the other SetHasUserConsent methods: consent is reported as the player chose.
		/// </summary>
		public static void SetHasUserConsent(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		public static void SetVerboseLogging(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void InitializeSdk5()
		{
			MaxSdkiOS.InitializeSdk();
		}

		/// <summary>
		/// Returns the plugin's readiness for the app-open id unchanged, and starts no load when
		/// the answer is false.
		/// </summary>
		public static bool IsAppOpenAdReady2(string adUnitId)
		{
			return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
		}

		public static void InitializeSdk9()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static bool IsAppOpenAdReady4(string adUnitId)
		{
			return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
		}

		public static void ShowAppOpenAd3(string adUnitId)
		{
			MaxSdkiOS.ShowAppOpenAd(adUnitId, null, null);
		}

		public static void StopBannerAutoRefresh12(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void StartBannerAutoRefresh9(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void SetHasUserConsent2(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		public static void ShowBanner(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void HideBanner5(string adUnitId)
		{
			MaxSdkiOS.HideBanner(adUnitId);
		}

		/// <summary>
		/// The bridge holds no banner table to clear, so destroying affects only the plugin. A
		/// later ShowBanner call on this id goes to MaxSdkiOS with no local check that the banner
		/// still exists.
		/// </summary>
		public static void DestroyBanner(string adUnitId)
		{
			MaxSdkiOS.DestroyBanner(adUnitId);
		}

		public static void ShowAppOpenAd4(string adUnitId)
		{
			MaxSdkiOS.ShowAppOpenAd(adUnitId, null, null);
		}

		public static void CreateBanner6(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static void LoadRewardedAd4(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void StopBannerAutoRefresh7(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void LoadAppOpenAd5(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		public static void CreateBanner4(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static void LoadAppOpenAd8(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		public static void StopBannerAutoRefresh15(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void LoadInterstitial13(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void StartBannerAutoRefresh8(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void LoadAppOpenAd2(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		public static void ShowBanner9(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void ShowRewardedAd2(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static void CreateBanner8(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static void SetVerboseLogging9(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void ShowRewardedAd13(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static void ShowAppOpenAd2(string adUnitId)
		{
			MaxSdkiOS.ShowAppOpenAd(adUnitId, null, null);
		}

		public static void LoadAppOpenAd4(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		public static void ShowBanner12(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void ShowBanner11(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void LoadInterstitial5(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void ShowBanner10(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void InitializeSdk4()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void LoadRewardedAd12(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void ShowRewardedAd11(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static void SetVerboseLogging12(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void InitializeSdk7()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void LoadAppOpenAd(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		public static void InitializeSdk6()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void LoadRewardedAd6(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void ShowRewardedAd9(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static bool IsRewardedAdReady10(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void ShowRewardedAd5(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static void SetVerboseLogging6(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

        public static void ShowRewardedAd10(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
        }

		public static bool IsRewardedAdReady8(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void ShowAppOpenAd(string adUnitId)
		{
			MaxSdkiOS.ShowAppOpenAd(adUnitId, null, null);
		}

		public static bool IsAppOpenAdReady6(string adUnitId)
		{
			return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
		}

		public static void SetVerboseLogging8(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void HideBanner3(string adUnitId)
		{
			MaxSdkiOS.HideBanner(adUnitId);
		}

		public static void LoadBanner2(string adUnitId)
		{
			MaxSdkiOS.LoadBanner(adUnitId);
		}

		public static bool IsRewardedAdReady(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		/// <summary>
		/// Starting and stopping auto-refresh for an id are separate forwards with nothing tracked
		/// between them. Calling a Stop variant twice therefore sends two stop requests.
		/// </summary>
		public static void StopBannerAutoRefresh(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void InitializeSdk2()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void StartBannerAutoRefresh(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void InitializeSdk3()
		{
			MaxSdkiOS.InitializeSdk();
		}

		/// <summary>
		/// This is the single interstitial show method, and it does not call IsInterstitialReady
		/// first. A show request for an id that is not loaded still reaches MaxSdkiOS, with both
		/// extra arguments null.
		/// </summary>
		public static void ShowInterstitial(string adUnitId)
		{
			MaxSdkiOS.ShowInterstitial(adUnitId, null, null);
		}

		public static void StartBannerAutoRefresh2(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void CreateBanner2(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static void ShowBanner2(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static bool IsAppOpenAdReady(string adUnitId)
		{
			return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
		}

		public static void LoadRewardedAd2(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void LoadRewardedAd3(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void SetVerboseLogging4(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static bool IsRewardedAdReady3(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void LoadRewardedAd5(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static bool IsRewardedAdReady4(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void SetHasUserConsent3(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		public static void StartBannerAutoRefresh4(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void LoadInterstitial3(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void CreateBanner3(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static bool IsAppOpenAdReady3(string adUnitId)
		{
			return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
		}

		public static void StopBannerAutoRefresh4(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static bool IsRewardedAdReady5(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void ShowBanner4(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void StartBannerAutoRefresh5(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void StartBannerAutoRefresh6(string adUnitId)
		{
			MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
		}

		public static void LoadRewardedAd7(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void LoadInterstitial6(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void StopBannerAutoRefresh5(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void CreateBanner5(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static bool IsRewardedAdReady6(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void InitializeSdk8()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void StopBannerAutoRefresh9(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static bool IsRewardedAdReady7(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		/// <summary>
		/// Makes the same query as IsInterstitialReady2; the bool is returned without being
		/// combined with any local flag.
		/// </summary>
		public static bool IsInterstitialReady3(string adUnitId)
		{
			return MaxSdkiOS.IsInterstitialReady(adUnitId);
		}

		public static bool IsInterstitialReady4(string adUnitId)
		{
			return MaxSdkiOS.IsInterstitialReady(adUnitId);
		}

		public static void StopBannerAutoRefresh11(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void ShowBanner5(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static bool IsAppOpenAdReady5(string adUnitId)
		{
			return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
		}

		public static void SetVerboseLogging7(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void LoadAppOpenAd6(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		public static void ShowBanner6(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void ShowBanner7(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		/// <summary>
		/// Hiding an id that was never created is not checked here; the call is forwarded as it is.
		/// </summary>
		public static void HideBanner2(string adUnitId)
		{
			MaxSdkiOS.HideBanner(adUnitId);
		}

		public static void SetVerboseLogging10(bool enabled)
		{
			MaxSdkiOS.SetVerboseLogging(enabled);
		}

		public static void LoadInterstitial7(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void ShowRewardedAd7(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static void LoadInterstitial8(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void SetSdkKey5(string sdkKey)
		{
			MaxSdkiOS.SetSdkKey(sdkKey);
		}

		public static void CreateBanner7(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static void SetHasUserConsent5(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		public static void LoadRewardedAd9(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static void LoadInterstitial10(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void InitializeSdk10()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static bool IsAppOpenAdReady7(string adUnitId)
		{
			return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
		}

		public static void StopBannerAutoRefresh16(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void LoadInterstitial12(string adUnitId)
		{
			MaxSdkiOS.LoadInterstitial(adUnitId);
		}

		public static void ShowAppOpenAd6(string adUnitId)
		{
			MaxSdkiOS.ShowAppOpenAd(adUnitId, null, null);
		}

		public static void LoadRewardedAd10(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static bool IsInterstitialReady5(string adUnitId)
		{
			return MaxSdkiOS.IsInterstitialReady(adUnitId);
		}

		public static void LoadRewardedAd11(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}

		public static bool IsInterstitialReady6(string adUnitId)
		{
			return MaxSdkiOS.IsInterstitialReady(adUnitId);
		}

		public static void SetSdkKey6(string sdkKey)
		{
			MaxSdkiOS.SetSdkKey(sdkKey);
		}

		public static void ShowRewardedAd12(string adUnitId)
		{
			MaxSdkiOS.ShowRewardedAd(adUnitId, null, null);
		}

		public static void ShowBanner14(string adUnitId)
		{
			MaxSdkiOS.ShowBanner(adUnitId);
		}

		public static void SetHasUserConsent7(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		/// <summary>
		/// The id selects which banner the plugin stops refreshing; the bridge itself has no global
		/// refresh switch.
		/// </summary>
		public static void StopBannerAutoRefresh18(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void CreateBanner9(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static void LoadAppOpenAd7(string adUnitId)
		{
			MaxSdkiOS.LoadAppOpenAd(adUnitId);
		}

		/// <summary>
		/// Each CreateBanner variant call is forwarded even for an id that already has a banner,
		/// since no set of created ids exists here.
		/// </summary>
		public static void CreateBanner10(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
		{
			MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
		}

		public static bool IsRewardedAdReady14(string adUnitId)
		{
			return MaxSdkiOS.IsRewardedAdReady(adUnitId);
		}

		public static void HideBanner4(string adUnitId)
		{
			MaxSdkiOS.HideBanner(adUnitId);
		}

		public static void SetHasUserConsent8(bool hasUserConsent)
		{
			MaxSdkiOS.SetHasUserConsent(hasUserConsent);
		}

		public static void StopBannerAutoRefresh19(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void StopBannerAutoRefresh20(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		public static void InitializeSdk12()
		{
			MaxSdkiOS.InitializeSdk();
		}

		public static void ShowAppOpenAd7(string adUnitId)
		{
			MaxSdkiOS.ShowAppOpenAd(adUnitId, null, null);
		}

		public static void StopBannerAutoRefresh21(string adUnitId)
		{
			MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
		}

		/// <summary>
		/// Like the other rewarded load copies, this can be called while an earlier load for the
		/// same id is still pending, because nothing here tracks loads in progress.
		/// </summary>
		public static void LoadRewardedAd16(string adUnitId)
		{
			MaxSdkiOS.LoadRewardedAd(adUnitId);
		}
	}
}
