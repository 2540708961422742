/*
 * Drives one banner ad unit through an SDK bridge and the SDK's global banner callbacks. An attach
 * method stores the unit config and subscribes this instance's handlers. A show method creates,
 * loads and displays the banner on first use. A hide method only hides it, and a destroy method
 * tears it down and clears the state flags. The callbacks drop events for other unit ids, update
 * isLoaded and forward to the public Action fields. adUnit must be attached before any hide,
 * destroy or visibility call, because only the show methods check it.
 */
using System;
using OPS.Obfuscator.Attribute;

namespace Telemetry {
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because the type might be a type called through reflection.")]
    [NotObfuscatedCause("Class: Because the type might be a type called through reflection.")]
    public class MaxBannerAdController : BannerAdBase, IBannerAdController {

        /// <summary>
        /// These five are plain delegate fields, not events. Any caller can invoke them, and
        /// assigning with "=" drops every earlier listener. The handlers test each one for null
        /// before calling it and pass no arguments. A listener gets no unit id or ad info and must
        /// query this instance for state.
        /// </summary>
        public Action OnLoaded;
        public Action OnLoadFailed;
        public Action OnClicked;
        public Action OnCollapsed;
        public Action OnExpanded;

        /// <summary>
        /// Holds the unit whose id each SDK call uses and each filtered callback compares against.
        /// It is null until an attach method runs. The show methods check it, but the hide, destroy
        /// and SetBannerVisible paths dereference it directly, so calling them first throws
        /// NullReferenceException.
        /// </summary>
        private AdUnitConfig adUnit;
        /// <summary>
        /// Set true only by HandleAdLoaded. It is cleared by HandleAdLoadFailed and by each destroy
        /// method; show and hide leave it as it is.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// Gates the create-and-load block shared by the show methods. It becomes true after the
        /// first show with a valid unit and goes back to false only in the destroy methods. The
        /// attach methods never touch it.
        /// </summary>
        private bool isCreated;
        /// <summary>
        /// Set by show, SetBannerVisible and ResumeBannerAd, and cleared by hide and destroy. It is
        /// read only by IsBannerVisible, and there only together with isLoaded.
        /// </summary>
        private bool isVisible;

        /// <summary>
        /// Null until the first successful create; each later create replaces it. The destroy
        /// methods do not clear it, so the creative id getters return the previous value until the
        /// next show creates a banner again.
        /// </summary>
        private String creativeId;

        /// <summary>
        /// GetCreativeId, GetCurrentCreativeId, GetLoadedCreativeId, GetActiveCreativeId,
        /// GetCreativeIdentifier and GetCreativeDescriptor all return this same field. None of them
        /// triggers a create or a load.
        /// </summary>
        public String GetCreativeId()
        {
            return creativeId;
        }

        /// <summary>
        /// Returns a fixed constant, as each GetFixedMetric method does. No field or argument
        /// affects the value.
        /// </summary>
        public double GetFixedMetric01()
        {
            return 8178;
        }

        /// <summary>
        /// The args are ignored and only a log line is written. HandleShowRequest and every
        /// HandleStatusRequest method follow the same pattern, each with a string from the string
        /// table.
        /// </summary>
        public void HandleHideRequest(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.HideRequestMessage());
        }

        /// <summary>
        /// Each call builds a new AdSessionData from a string-table name and changes no state here.
        /// Several creators share a name. Load, setup and init use LoadCommandName, and refresh,
        /// reload, request and banner use RefreshCommandName. Hide, destroy, close and session use
        /// CloseCommandName, while ad load, fetch and banner request use FetchCommandName.
        /// </summary>
        public AdSessionData CreateLoadCommand()
        {
            return new AdSessionData(Keys.StringTable.LoadCommandName());
        }

        public double GetFixedMetric02()
        {
            return 8359;
        }

        public string GetCurrentCreativeId()
        {
            return creativeId;
        }

        /// <summary>
        /// Every show method below follows the same path. If the banner has not been created, it
        /// checks the ad unit, creates the banner at the given position, loads it, and takes a new
        /// creative id. Then it always calls show. A banner already created keeps its position.
        /// </summary>
        public void ApplyBannerPosition(MaxSdkBase.BannerPosition position)
        {
            // isCreated is set once the banner is created and cleared when it is destroyed, so only
            // the first show, and the first after a destroy, creates and loads it.
            if (!isCreated)
            {
                // This check runs only on the create path. A null config or empty id logs an error
                // and returns before anything is created, so isCreated stays false and the next
                // show tries again. Once isCreated is true the check is skipped and adUnit is used
                // as it stands.
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage1());
                    return;
                }

                // The banner must be created before it is loaded and shown, since both later calls
                // address it by the same id. The position is fixed here. For example,
                // ShowBannerAtDefault creates at BottomCenter, and a later call with TopCenter
                // skips this block and shows the banner still at BottomCenter, unless a destroy
                // method runs in between.
                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                // A fresh creative id is taken on every create. After a destroy and a new show,
                // the getters return a different value than before.
                creativeId = AdPlacements.NewCreativeId();
                // Set only after create and load have been issued. If either bridge call throws,
                // isCreated stays false and the next show repeats the whole create path.
                isCreated = true;
            }

            // This runs on every call, the first included, so show is issued right after
            // LoadBanner is requested. isLoaded is still false at this point, and IsBannerVisible
            // reports false until HandleAdLoaded fires.
            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            // The logged position is the argument. After the first create it can differ from where
            // the banner actually sits.
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat1(), position));
        }

        public AdSessionData CreateRefreshCommand()
        {
            return new AdSessionData(Keys.StringTable.RefreshCommandName());
        }

        void HandleAdLoaded(string adUnitId, MaxSdkBase.AdInfo adInfo)
        {
            // adUnit is non-null here. Each attach method calls GetDescription on its argument, so
            // a null config throws before adUnit is assigned or any handler is subscribed.
            if (adUnitId != adUnit.AdUnitId)
            {
                return;
            }

            // isLoaded is set before OnLoaded runs, so a listener that calls IsBannerLoaded or
            // IsBannerVisible already sees the new state.
            isLoaded = true;
            if (OnLoaded != null)
            {
                OnLoaded();
            }

            // adUnitId comes from the SDK event. Events for other banners on the same global SDK
            // event are ignored above; the failure, click, collapse and expand handlers do the same.
            Logger.Log(Keys.StringTable.AdLoadedMessage() + adUnitId + Keys.StringTable.AdInfoSeparator() + adInfo);
        }

        /// <summary>
        /// GetBannerTag, GetBannerLabel, GetBannerKey, GetBannerIdentifier and GetBannerTagLabel
        /// all return the same string-table value.
        /// </summary>
        public string GetBannerTag()
        {
            return Keys.StringTable.BannerTag();
        }

        /// <summary>
        /// Each hide method only hides the native banner and clears isVisible. isCreated and
        /// isLoaded stay, so a later show skips create and load and the loaded queries keep their
        /// value. Auto-refresh is not stopped here, unlike SetBannerVisible(false).
        /// </summary>
        public void HideBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage1() + adUnit.AdUnitId);
        }

        public void HandleShowRequest(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.ShowRequestMessage());
        }

        public AdSessionData CreateHideCommand()
        {
            return new AdSessionData(Keys.StringTable.CloseCommandName());
        }

        public AdSessionData CreateReloadCommand()
        {
            return new AdSessionData(Keys.StringTable.RefreshCommandName());
        }

        /// <summary>
        /// All the loaded, ready, active and available queries return the same flag. They report
        /// load state; only the visible query also asks whether the banner is shown on screen.
        /// </summary>
        public bool IsBannerLoaded()
        {
            return isLoaded;
        }

        public bool IsBannerReady()
        {
            return isLoaded;
        }

        public void AttachAdUnit(AdUnitConfig adUnitConfig)
        {
            // GetDescription is called before the field is assigned. A null argument throws here
            // and leaves the previous adUnit and subscriptions unchanged.
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage1() + adUnitConfig.GetDescription());
            // Replacing adUnit changes which id the callbacks accept and the bridge calls use.
            // isCreated, isLoaded and isVisible are left as they were. If a banner was created for
            // an earlier unit, the next show skips the create path for the new id.
            this.adUnit = adUnitConfig;

            // Each handler is removed before it is added, so calling this method, or any of its
            // twins, again does not subscribe it twice, and every SDK event raises each listener
            // once.
            RemoveHandlers();
            // The same six handlers are added in every attach method. Five of them filter by unit
            // id, and the revenue handler does not.
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        /// <summary>
        /// Every attach method calls this before it subscribes, so a handler is never on an SDK
        /// event twice.
        /// </summary>
        private void RemoveHandlers()
        {
            // Each delegate is bound to this instance. Removal therefore matches only what this
            // instance added, and other controllers on the same global events stay subscribed.
            MaxSdkCallbacks.Banner.OnAdLoadedEvent -= HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent -= HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent -= HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent -= HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent -= HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent -= HandleAdRevenuePaid;
        }

        /// <summary>
        /// These parameterless show methods all call ApplyBannerPosition with BottomCenter. They
        /// share its rules: an attached unit is required, the first call creates and loads, and
        /// every call shows.
        /// </summary>
        public void ShowBannerAtDefault()
        {
            // ShowBannerCenter, ShowBannerFloating, ShowBannerPrimary and the other parameterless
            // wrappers pass this same value. Their names have no effect on where the banner
            // appears.
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        /// <summary>
        /// Only writes a status line and reads no state. LogBannerReady, LogBannerOpen,
        /// LogBannerLoadStart and LogBannerSetup write the same message.
        /// </summary>
        public void LogBannerStatus()
        {
            Logger.Log(Keys.StringTable.BannerStatusMessage());
        }

        /// <summary>
        /// Same effect as HideBannerAd. The banner stays created and loaded, and auto-refresh keeps
        /// running.
        /// </summary>
        public void PauseBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage2() + adUnit.AdUnitId);
        }

        public double GetFixedMetric03()
        {
            return 2051;
        }

        /// <summary>
        /// This method shows the banner again after a pause. isLoaded stays unchanged.
        /// </summary>
        public void ResumeBannerAd()
        {
            // Skips the create path and neither reads nor sets isCreated. It only shows a banner
            // that an earlier show method created, and it does not restart auto-refresh.
            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(Keys.StringTable.BannerHiddenMessage3() + adUnit.AdUnitId);
        }

        public double GetFixedMetric04()
        {
            return 3011;
        }

        /// <summary>
        /// This method shows or hides the banner of the attached unit, and starts or stops its SDK
        /// auto-refresh with it.
        /// </summary>
        public void SetBannerVisible(bool enabled)
        {
            // Neither branch creates or loads the banner or checks isCreated. Example:
            // SetBannerVisible(false) and then ResumeBannerAd shows the banner again but leaves
            // auto-refresh stopped; only SetBannerVisible(true) restarts it.
            if (enabled)
            {
                AdsBridge.ShowBanner5(adUnit.AdUnitId);
                isVisible = true;
                AdsBridge.StartBannerAutoRefresh8(adUnit.AdUnitId);
            }
            else
            {
                AdsBridge.HideBanner5(adUnit.AdUnitId);
                isVisible = false;
                AdsBridge.StopBannerAutoRefresh17(adUnit.AdUnitId);
            }
        }

        /// <summary>
        /// Args are ignored and only a log line is written.
        /// </summary>
        public void HandleStatusRequest1(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage1());
        }

        public void PauseBannerDisplay()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage2() + adUnit.AdUnitId);
        }

        public String GetBannerLabel()
        {
            return Keys.StringTable.BannerTag();
        }

        public double GetFixedMetric05()
        {
            return 9381;
        }

        public void HandleStatusRequest2(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage1());
        }

        /// <summary>
        /// This is the same as AttachAdUnit apart from the log message. A second call replaces the
        /// event subscriptions instead of adding another set.
        /// </summary>
        public void BindAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage2() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public void ShowBannerBottom()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        /// <summary>
        /// GetBannerPlacement and GetBannerSlot return the same value. GetBannerNetwork,
        /// GetBannerAdapterName and GetBannerProvider likewise share one string.
        /// </summary>
        public String GetBannerPlacement()
        {
            return Keys.StringTable.BannerPlacement();
        }

        public AdSessionData CreateSetupCommand()
        {
            return new AdSessionData(Keys.StringTable.LoadCommandName());
        }

        /// <summary>
        /// Like the other show methods, it creates the banner at the given position.
        /// </summary>
        public void ShowBannerAtTop(MaxSdkBase.BannerPosition position)
        {
            // The show methods share isCreated. Once any of them has created the banner, this one
            // only shows it and ignores its position argument.
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage2());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat2(), position));
        }

        public void ShowBannerCenter()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        /// <summary>
        /// Unlike the other handlers, this one has no unit id check. It logs revenue for every
        /// banner event the SDK raises, so with several attached controllers each one logs the same
        /// event.
        /// </summary>
        void HandleAdRevenuePaid(string adUnitId, MaxSdkBase.AdInfo adInfo)
        {
            Logger.Log(Keys.StringTable.AdRevenuePaidMessage() + adUnitId + Keys.StringTable.AdInfoSeparator() + adInfo);
        }

        public void ShowBannerWithFormat(MaxSdkBase.BannerPosition position)
        {
            // Same create, load and show path as ApplyBannerPosition; only the error and shown
            // messages differ.
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage3());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat3(), position));
        }

        public void ShowBannerTopAligned(MaxSdkBase.BannerPosition position)
        {
            // The position argument is used only if this call is the one that creates the banner.
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage2());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat2(), position));
        }

        /// <summary>
        /// Builds a new AdSessionData from StopCommandName and changes no state.
        /// </summary>
        public AdSessionData CreateStopCommand()
        {
            return new AdSessionData(Keys.StringTable.StopCommandName());
        }

        public void HandleStatusRequest3(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage2());
        }

        public void HandleStatusRequest4(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage3());
        }

        public void HandleStatusRequest5(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage3());
        }

        public double GetFixedMetric06()
        {
            return 2022;
        }

        /// <summary>
        /// Same path as ApplyBannerPosition, with the same log strings. The position argument
        /// decides placement only on the create path.
        /// </summary>
        public void ShowBannerAtBottom(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage1());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat1(), position));
        }

        public void ShowBannerAnchored()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        public void ShowBannerFloating()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        /// <summary>
        /// Shares CloseCommandName with the hide, close and session creators, so all four produce
        /// commands with equal names.
        /// </summary>
        public AdSessionData CreateDestroyCommand()
        {
            return new AdSessionData(Keys.StringTable.CloseCommandName());
        }

        public double GetFixedMetric07()
        {
            return 7555;
        }

        public string GetLoadedCreativeId()
        {
            return creativeId;
        }

        public AdSessionData CreateAdLoadCommand()
        {
            return new AdSessionData(Keys.StringTable.FetchCommandName());
        }

        /// <summary>
        /// A collapse changes no flags. It only forwards to OnCollapsed, when that is set, and
        /// logs.
        /// </summary>
        void HandleAdCollapsed(string adUnitId, MaxSdkBase.AdInfo adInfo)
        {
            if (adUnitId != adUnit.AdUnitId)
            {
                return;
            }

            if (OnCollapsed != null)
            {
                OnCollapsed();
            }

            Logger.Log(Keys.StringTable.AdCollapsedMessage() + adUnitId + Keys.StringTable.AdInfoSeparator() + adInfo);
        }

        /// <summary>
        /// This is another subscription entry point with the same effect as AttachAdUnit. Calling
        /// more than one of them on an instance still subscribes each handler once.
        /// </summary>
        public void BindBannerAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage3() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        /// <summary>
        /// Same subscriptions as AttachAdUnit; only the log prefix differs.
        /// </summary>
        public void AttachBannerSource(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage4() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        /// <summary>
        /// Reads only isLoaded, so a loaded banner that is hidden still reports true.
        /// </summary>
        public bool IsBannerActive()
        {
            return isLoaded;
        }

        /// <summary>
        /// Same as AttachAdUnit, including its log message.
        /// </summary>
        public void RegisterAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage1() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public void SubscribeAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage2() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public void LogBannerReady()
        {
            Logger.Log(Keys.StringTable.BannerStatusMessage());
        }

        /// <summary>
        /// Hide only; the banner stays created and loaded for the next show.
        /// </summary>
        public void SuspendBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage1() + adUnit.AdUnitId);
        }

        public String GetBannerKey()
        {
            return Keys.StringTable.BannerTag();
        }

        public void ShowBannerDefaultPosition()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        /// <summary>
        /// Despite the name, it neither destroys the banner nor stops auto-refresh. It only hides
        /// it and clears isVisible.
        /// </summary>
        public void StopBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage2() + adUnit.AdUnitId);
        }

        public void HandleStatusRequest6(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage1());
        }

        public void HandleStatusRequest7(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage1());
        }

        public String GetBannerIdentifier()
        {
            return Keys.StringTable.BannerTag();
        }

        public String GetBannerNetwork()
        {
            return Keys.StringTable.BannerNetwork();
        }

        public string GetActiveCreativeId()
        {
            return creativeId;
        }

        void HandleAdLoadFailed(string adUnitId, MaxSdkBase.ErrorInfo errorInfo)
        {
            // Same id filter as HandleAdLoaded, so a failure on another banner unit leaves this
            // instance's state alone.
            if (adUnitId != adUnit.AdUnitId)
            {
                return;
            }

            // isLoaded is cleared before OnLoadFailed runs. isCreated stays true, so a later show
            // does not call LoadBanner again. Only a destroy method followed by a show issues a
            // new load from this class.
            isLoaded = false;
            if (OnLoadFailed != null)
            {
                OnLoadFailed();
            }

            // errorInfo is only logged; the listener gets no error detail.
            Logger.Log(Keys.StringTable.AdLoadFailedMessage() + adUnitId + Keys.StringTable.AdInfoSeparator() + errorInfo);
        }

        /// <summary>
        /// Each destroy method destroys the native banner first and then clears all three flags.
        /// The next show therefore runs the full create, load and new-creative-id path, possibly at
        /// a new position. creativeId is kept.
        /// </summary>
        public void ResetBannerAd()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage1() + adUnit.AdUnitId);
        }

        public void HandleStatusRequest8(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage2());
        }

        public AdSessionData CreateRequestCommand()
        {
            return new AdSessionData(Keys.StringTable.RefreshCommandName());
        }

        public double GetFixedMetric08()
        {
            return -9273;
        }

        /// <summary>
        /// Hide only; isLoaded and isCreated are unchanged.
        /// </summary>
        public void CloseBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage4() + adUnit.AdUnitId);
        }

        /// <summary>
        /// The placement suffix in the name has no effect. The banner is created at the given
        /// position.
        /// </summary>
        public void ShowBannerLeft(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage4());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat4(), position));
        }

        /// <summary>
        /// Destroys and clears the flags, like ResetBannerAd.
        /// </summary>
        public void ClearBannerAd()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage2() + adUnit.AdUnitId);
        }

        /// <summary>
        /// Destroys rather than releasing a reference, the same as ResetBannerAd apart from its log
        /// message.
        /// </summary>
        public void ReleaseBannerAd()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage2() + adUnit.AdUnitId);
        }

        public void HandleStatusRequest9(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage4());
        }

        public void UnloadBannerAd()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage3() + adUnit.AdUnitId);
        }

        public void DiscardBannerAd()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage3() + adUnit.AdUnitId);
        }

        public void HandleStatusRequest10(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage5());
        }

        /// <summary>
        /// Hides the banner and clears isVisible; nothing is paused beyond that.
        /// </summary>
        public void FreezeBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage3() + adUnit.AdUnitId);
        }

        /// <summary>
        /// The position argument is used only on the create path, whatever side the name suggests.
        /// </summary>
        public void ShowBannerRight(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage2());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat2(), position));
        }

        /// <summary>
        /// Hide only, the same as PauseBannerAd.
        /// </summary>
        public void HoldBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage2() + adUnit.AdUnitId);
        }

        public void ShowBannerStandard()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        public void LogBannerOpen()
        {
            Logger.Log(Keys.StringTable.BannerStatusMessage());
        }

        /// <summary>
        /// Same subscriptions as the other attach methods. A repeated call replaces adUnit but
        /// keeps one handler per event.
        /// </summary>
        public void ConnectAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage2() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public double GetFixedMetric09()
        {
            return 356;
        }

        public void HandleStatusRequest11(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage4());
        }

        public void HandleStatusRequest12(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage1());
        }

        public double GetFixedMetric10()
        {
            return -1561;
        }

        /// <summary>
        /// This is the SDK callback for a click. OnClicked may be null. The handlers are subscribed
        /// once however often a unit is attached, so it fires once per click.
        /// </summary>
        void HandleAdClicked(string adUnitId, MaxSdkBase.AdInfo adInfo)
        {
            // The click changes no flags. OnClicked is invoked only if set, and the ad info goes
            // only to the log.
            if (adUnitId != adUnit.AdUnitId)
            {
                return;
            }

            if (OnClicked != null)
            {
                OnClicked();
            }

            Logger.Log(Keys.StringTable.AdClickedMessage() + adUnitId + Keys.StringTable.AdInfoSeparator() + adInfo);
        }

        public void HandleStatusRequest13(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage5());
        }

        public AdSessionData CreateShowCommand()
        {
            return new AdSessionData(Keys.StringTable.ShowCommandName());
        }

        /// <summary>
        /// Hide only; the next show skips create and load.
        /// </summary>
        public void SleepBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage1() + adUnit.AdUnitId);
        }

        public void ClearBannerState()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage3() + adUnit.AdUnitId);
        }

        public void LogBannerLoadStart()
        {
            Logger.Log(Keys.StringTable.BannerStatusMessage());
        }

        /// <summary>
        /// Destroys and resets all flags, the same as ResetBannerAd.
        /// </summary>
        public void ResetBannerState()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage3() + adUnit.AdUnitId);
        }

        /// <summary>
        /// Despite the name, nothing is loaded again here. The banner is destroyed and a new one
        /// appears only on the next show call.
        /// </summary>
        public void RefreshBannerState()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage2() + adUnit.AdUnitId);
        }

        public void HandleStatusRequest14(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.ShowRequestMessage());
        }

        public void ClearBannerLoadState()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage1() + adUnit.AdUnitId);
        }

        public void ResetBannerLoadState()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage3() + adUnit.AdUnitId);
        }

        public double GetFixedMetric11()
        {
            return -7896;
        }

        public string GetCreativeIdentifier()
        {
            return creativeId;
        }

        public void HandleStatusRequest15(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage3());
        }

        public void LogBannerSetup()
        {
            Logger.Log(Keys.StringTable.BannerStatusMessage());
        }

        /// <summary>
        /// Runs ApplyBannerPosition each time it is called. The "once" applies only to create and
        /// load, which happen once per create cycle.
        /// </summary>
        public void ShowBannerDefaultOnce()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        public AdSessionData CreateBannerCommand()
        {
            return new AdSessionData(Keys.StringTable.RefreshCommandName());
        }

        public void HandleStatusRequest16(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage2());
        }

        /// <summary>
        /// This method follows the same create, load and show sequence as ApplyBannerPosition. The
        /// banner is placed at the position argument, whatever the name says.
        /// </summary>
        public void ShowBannerCentered(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage4());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat4(), position));
        }

        /// <summary>
        /// Same effect and log message as AttachAdUnit.
        /// </summary>
        public void AssignAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage1() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public double GetFixedMetric12()
        {
            return 2007;
        }

        /// <summary>
        /// Both flags must hold. Shown but not yet loaded gives false, loaded and then hidden gives
        /// false, and loaded and shown gives true. A load failure after a show also gives false
        /// while the banner is still marked shown.
        /// </summary>
        public bool IsBannerVisible()
        {
            return isLoaded && isVisible;
        }

        public void LinkAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage4() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        /// <summary>
        /// Destroys without loading. isLoaded stays false until a show recreates the banner and the
        /// SDK reports a load.
        /// </summary>
        public void ReloadBannerState()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage2() + adUnit.AdUnitId);
        }

        public String GetBannerAdapterName()
        {
            return Keys.StringTable.BannerNetwork();
        }

        public String GetBannerSlot()
        {
            return Keys.StringTable.BannerPlacement();
        }

        /// <summary>
        /// Same path as ApplyBannerPosition; the position argument counts only on the create path.
        /// </summary>
        public void ShowBannerRightAligned(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage5());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat5(), position));
        }

        public String GetBannerTagLabel()
        {
            return Keys.StringTable.BannerTag();
        }

        public AdSessionData CreateFetchCommand()
        {
            return new AdSessionData(Keys.StringTable.FetchCommandName());
        }

        /// <summary>
        /// Same path as ShowBannerWithFormat, sharing its error and shown messages.
        /// </summary>
        public void ShowBannerLeftAligned(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage3());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat3(), position));
        }

        public double GetFixedMetric13()
        {
            return -3224;
        }

        public string GetCreativeDescriptor()
        {
            return creativeId;
        }

        /// <summary>
        /// Destroys the banner and clears the flags; there is no cache in this class beyond those
        /// fields.
        /// </summary>
        public void ResetBannerCache()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage2() + adUnit.AdUnitId);
        }

        /// <summary>
        /// Placement comes from the argument and only on the create path.
        /// </summary>
        public void ShowBannerTopLeft(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage2());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat2(), position));
        }

        public void ShowBannerPrimary()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        public double GetFixedMetric14()
        {
            return -3816;
        }

        public double GetFixedMetric15()
        {
            return 7602;
        }

        /// <summary>
        /// Hide only; it does not destroy or stop auto-refresh.
        /// </summary>
        public void CloseBannerSession()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage2() + adUnit.AdUnitId);
        }

        public void ShowBannerSecondary()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        /// <summary>
        /// Returns isLoaded alone, like IsBannerLoaded.
        /// </summary>
        public bool HasBannerLoaded()
        {
            return isLoaded;
        }

        public void HandleStatusRequest17(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage5());
        }

        /// <summary>
        /// Same path as ShowBannerRightAligned, with the same messages.
        /// </summary>
        public void ShowBannerTopRight(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage5());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat5(), position));
        }

        /// <summary>
        /// The position argument counts only if this call creates the banner.
        /// </summary>
        public void ShowBannerBottomLeft(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage2());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat2(), position));
        }

        public AdSessionData CreateCloseCommand()
        {
            return new AdSessionData(Keys.StringTable.CloseCommandName());
        }

        /// <summary>
        /// Returns a string-table value and does not query the SDK.
        /// </summary>
        public String GetBannerSdkVersion()
        {
            return Keys.StringTable.BannerSdkVersion();
        }

        public void HandleStatusRequest18(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage3());
        }

        /// <summary>
        /// Hide only, logging the same message as CloseBannerAd.
        /// </summary>
        public void FreezeBannerAdState()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage4() + adUnit.AdUnitId);
        }

        /// <summary>
        /// Shares the create-once rule, so after an earlier show this only shows the banner where
        /// it already is.
        /// </summary>
        public void ShowBannerBottomRight(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage4());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat4(), position));
        }

        /// <summary>
        /// Same as BindAdUnit, including its log message.
        /// </summary>
        public void PrepareAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage2() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public AdSessionData CreateBannerRequest()
        {
            return new AdSessionData(Keys.StringTable.FetchCommandName());
        }

        /// <summary>
        /// Destroys and resets the flags, like ResetBannerAd.
        /// </summary>
        public void ClearBannerCache()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage1() + adUnit.AdUnitId);
        }

        public void WipeBannerAd()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage1() + adUnit.AdUnitId);
        }

        /// <summary>
        /// Despite the name, it hides the banner; it stays created and loaded.
        /// </summary>
        public void RetainBannerAd()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage3() + adUnit.AdUnitId);
        }

        /// <summary>
        /// Destroys the banner and clears the flags. A later show creates a new banner and takes a
        /// new creative id.
        /// </summary>
        public void CancelBannerAd()
        {
            AdsBridge.DestroyBanner(adUnit.AdUnitId);
            isLoaded = false;
            isCreated = false;
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerDestroyedMessage1() + adUnit.AdUnitId);
        }

        public void ShowBannerDefaultAgain()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        public void ShowBannerDefaultFallback()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        public void ShowBannerDefaultTrigger()
        {
            ApplyBannerPosition(MaxSdkBase.BannerPosition.BottomCenter);
        }

        /// <summary>
        /// Same effect and log prefix as BindBannerAdUnit.
        /// </summary>
        public void AttachBannerUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage3() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public void HandleStatusRequest19(BidResultArgs args)
        {
            Logger.Log(Keys.StringTable.StatusRequestMessage2());
        }

        /// <summary>
        /// Constant zero, independent of any state.
        /// </summary>
        public double GetFixedMetric16()
        {
            return 0;
        }

        /// <summary>
        /// Same as BindAdUnit, with the same log message.
        /// </summary>
        public void BindAdUnitSource(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage2() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        /// <summary>
        /// This has the same effect as AttachAdUnit with a different log message. Repeated calls
        /// keep one handler of each kind on the global SDK events.
        /// </summary>
        public void InitializeAdUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage5() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        /// <summary>
        /// Returns isLoaded only; visibility is not considered.
        /// </summary>
        public bool IsBannerAvailable()
        {
            return isLoaded;
        }

        void HandleAdExpanded(string adUnitId, MaxSdkBase.AdInfo adInfo)
        {
            // Events for other unit ids are dropped before OnExpanded, so this instance only
            // reacts to its own banner.
            if (adUnitId != adUnit.AdUnitId)
            {
                return;
            }

            if (OnExpanded != null)
            {
                OnExpanded();
            }

            Logger.Log(Keys.StringTable.AdExpandedMessage() + adUnitId + Keys.StringTable.AdInfoSeparator() + adInfo);
        }

        /// <summary>
        /// Same subscriptions as the other attach methods, with the log prefix shared by LinkAdUnit
        /// and AttachBannerSource.
        /// </summary>
        public void RegisterBannerUnit(AdUnitConfig adUnitConfig)
        {
            Logger.Log(Keys.StringTable.AdUnitAttachedMessage4() + adUnitConfig.GetDescription());
            this.adUnit = adUnitConfig;

            RemoveHandlers();
            MaxSdkCallbacks.Banner.OnAdLoadedEvent += HandleAdLoaded;
            MaxSdkCallbacks.Banner.OnAdLoadFailedEvent += HandleAdLoadFailed;
            MaxSdkCallbacks.Banner.OnAdClickedEvent += HandleAdClicked;
            MaxSdkCallbacks.Banner.OnAdCollapsedEvent += HandleAdCollapsed;
            MaxSdkCallbacks.Banner.OnAdExpandedEvent += HandleAdExpanded;
            MaxSdkCallbacks.Banner.OnAdRevenuePaidEvent += HandleAdRevenuePaid;
        }

        public double GetFixedMetric17()
        {
            return -7199;
        }

        public string GetBannerProvider()
        {
            return Keys.StringTable.BannerNetwork();
        }

        /// <summary>
        /// Hide only; it leaves isLoaded and isCreated set.
        /// </summary>
        public void SuspendBannerState()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage4() + adUnit.AdUnitId);
        }

        public double GetFixedMetric18()
        {
            return 3538;
        }

        public double GetFixedMetric19()
        {
            return 924;
        }

        /// <summary>
        /// Uses LoadCommandName, as the load and setup creators do.
        /// </summary>
        public AdSessionData CreateInitCommand()
        {
            return new AdSessionData(Keys.StringTable.LoadCommandName());
        }

        /// <summary>
        /// Hide only, with the same message as HideBannerAd.
        /// </summary>
        public void SleepBannerState()
        {
            AdsBridge.HideBanner5(adUnit.AdUnitId);
            isVisible = false;
            Logger.Log(Keys.StringTable.BannerHiddenMessage1() + adUnit.AdUnitId);
        }

        /// <summary>
        /// The native banner is created at the position argument, whatever the name says.
        /// </summary>
        public void ShowBannerTopCenter(MaxSdkBase.BannerPosition position)
        {
            if (!isCreated)
            {
                if (adUnit == null || String.IsNullOrEmpty(adUnit.AdUnitId))
                {
                    Logger.LogError(Keys.StringTable.MissingAdUnitMessage4());
                    return;
                }

                AdsBridge.CreateBanner3(adUnit.AdUnitId, position);
                AdsBridge.LoadBanner(adUnit.AdUnitId);

                creativeId = AdPlacements.NewCreativeId();
                isCreated = true;
            }

            AdsBridge.ShowBanner5(adUnit.AdUnitId);
            isVisible = true;
            Logger.Log(String.Format(Keys.StringTable.BannerShownFormat4(), position));
        }

        /// <summary>
        /// Uses CloseCommandName and changes no state.
        /// </summary>
        public AdSessionData CreateSessionCommand()
        {
            return new AdSessionData(Keys.StringTable.CloseCommandName());
        }
    }
}
