/*
 * Drives one BigoRewardedAd through creation, loading, bid reporting and showing, and reports each
 * stage through EventReporter and Logger. Callers set an AdUnitConfig first. One of the init
 * methods then builds a fresh AdSessionData together with a new ad and wires the SDK callbacks to
 * the private handlers. A reload method requests a load and stamps a new request id on the
 * session. When the load succeeds, HandleAdLoaded prices the session from the bid or from the
 * configured fallback, and the price getters return that price only while the ad reports itself
 * loaded. A show method stores a per-show Action<bool>, which the reward, error and dismiss
 * handlers settle with true or false and then clear.
 */
using System;
using System.Globalization;
using BigoAds.Scripts.Api;
using BigoAds.Scripts.Api.Constant;
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    #region Only Namespace Obfuscation
    [NotObfuscatedCauseAttribute("Class: Because the type might be a type called through reflection.")]
    [NotObfuscatedCauseAttribute("Namespace: Because the type might be a type called through reflection.")]
    #endregion

    public class RewardedAdController : AdControllerBase , IBannerAdController
    {
        /// <summary>
        /// Read once when the type is first used. It is the format argument in the load,
        /// load-failure, show, click, reward and error reports, and CreateSession also passes it to
        /// each new AdSessionData.
        /// </summary>
        private static readonly string AdFormatValue = Keys.StringTable.H14zNns5();
        /// <summary>
        /// The public events are raised by the SDK handlers below, with null-conditional calls, so
        /// an event with no subscriber is skipped. They fire on every load or show, in addition to
        /// the one-shot callbacks held in _onRewarded and _onClosed.
        /// </summary>
        public Action OnLoaded;
        public Action OnLoadFailed;
        public Action OnShown;
        public Action OnShowFailed;
        public Action OnDismissed;
        public Action OnClicked;
        public Action OnRewarded;
        /// <summary>
        /// Null until an init method runs. IsAdLoaded treats null as "not loaded", but the bid
        /// notification methods call GetBid on it directly, so they need an init call first.
        /// </summary>
        private BigoRewardedAd _rewardedAd;
        /// <summary>
        /// Reads and writes the same _ecpm field as the many Get/Set/Read/Write Ecpm methods, so a
        /// value set through any one of them is seen by all the others.
        /// </summary>
        public float Ecpm {
            get {
                return _ecpm;
            }
            set {
                _ecpm = value;
            }
        }
        
        /// <summary>
        /// Written by the config setters. It is read by the init methods for SlotId, by the reload
        /// methods for FallbackPrice in their log line, and by the click, show, reward, error and
        /// load handlers for SlotId. Those reads have no null check.
        /// </summary>
        private AdUnitConfig _adUnit;
        /// <summary>
        /// Replaced by every init method, together with _rewardedAd. The load handlers write price
        /// and isLoading on it, and the reload methods write requestId, so all of these belong to
        /// the most recent init.
        /// </summary>
        private AdSessionData _session;
        /// <summary>
        /// One-shot result callback for the current show. Each path that invokes it sets it to null
        /// right after, so a show resolves its callback at most once even when a reward is followed
        /// by a dismiss.
        /// </summary>
        private Action<bool> _onRewarded;
        /// <summary>
        /// Set by the PrepareShow variants. It is invoked and cleared on dismiss. The show-failure
        /// and show-error paths leave it in place.
        /// </summary>
        private Action _onClosed;

        private int _retryAttempt;
        /// <summary>
        /// Set by the PrepareShow variants and passed to every report. Until one of them runs,
        /// reports carry null here.
        /// </summary>
        private string _placementId;
        /// <summary>
        /// Holds the id of the current load. The reload methods assign it together with
        /// _session.requestId, and HandleAdDismissed replaces both, so the two stay equal once a
        /// reload has run.
        /// </summary>
        private string _requestId;
        /// <summary>
        /// No load, bid or show handler here writes this field. It changes only through the Ecpm
        /// property and the setter methods, and it is independent of _session.price.
        /// </summary>
        private float _ecpm;
        /// <summary>
        /// Returns _ecpm as stored. The other Ecpm getters in this class return the same value.
        /// </summary>
        public float GetEcpm()
        {
            return this._ecpm;
        }

        /// <summary>
        /// A show needs a loaded ad. Otherwise the callback is answered with false at once. On
        /// success, the callback waits for HandleUserEarnedReward (true), HandleAdError (false) or
        /// HandleAdDismissed (false), whichever comes first.
        /// </summary>
        public void ShowRewardedAd(Action<bool> onRewarded)
        {
            // Stored before the loaded check, so that both branches can settle the same field and
            // clear it.
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Eee6SQdM());
                // Sent before Show is called, so the event is recorded even if the SDK later
                // reports a show error through HandleAdError.
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.FrbsE3aB());
                // The failure is reported back on the caller's own stack, before this method
                // returns. _onClosed is not invoked or cleared on this path.
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                // GetAdData is used here instead of _session because this branch can run before
                // any init, when _session is null; GetAdData then supplies a new, unsaved session
                // for its name.
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.Y9Kc9a5E());
            }
        }
        
        /// <summary>
        /// Passes the second price, not this ad's own price, to the SDK win notice. If the ad has
        /// no bid, nothing is logged or sent.
        /// </summary>
        public void NotifyBidWonLow(BidResultArgs result)
        {
            // _rewardedAd is dereferenced without a null check, so the method throws if no init
            // method has run yet.
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.YKXmT1nH(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                // The result price is scaled up by 1000 before it is sent, for example SecondPrice
                // 1.2 gives 1200.
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.cr66dbf7());
            }
        }

        public void NotifyBidWonHigh(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cre(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.LgL8YIbK());
            }
        }

        /// <summary>
        /// Same value as GetEcpm and the Ecpm property.
        /// </summary>
        public float ReadEcpm()
        {
            return this._ecpm;
        }
		/// <summary>
		/// Placement and close callback are stored before the show attempt, so even a failed show
		/// leaves _onClosed set until the next dismiss or the next PrepareShow call overwrites it.
		/// </summary>
		public void PrepareShow(string placementId, Action<bool> onRewarded, Action onClosed)
		{
			this._placementId = placementId;
			this._onClosed = onClosed;
			this.ShowRewardedAd(onRewarded);
		}

        /// <summary>
        /// Returns the live session object when one exists, so changes the caller makes to it are
        /// seen by the controller. Before init it returns a new session built from the current
        /// _adUnit that is not stored, so two such calls give two different objects.
        /// </summary>
        public AdSessionData GetAdData()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }

        /// <summary>
        /// Returns a fixed string from the table, the same one returned by GetNetworkLabel,
        /// GetNetworkId, GetNetworkTag and GetProviderId.
        /// </summary>
        public string GetProviderName()
        {
            return Keys.StringTable.brjyURzn();
        }

        /// <summary>
        /// Loss notices send the first price, the winning competitor's price, scaled by 1000, with
        /// the loss reason chosen per method.
        /// </summary>
        public void NotifyBidLost(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cqz(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.cra(), BGAdLossReason.AdLossReasonBidLowException);
            }
        }
        
        /// <summary>
        /// Order matters here. _onClosed runs first, and then _onRewarded is settled with false
        /// only if no reward already cleared it. A reward followed by a dismiss therefore gives the
        /// caller true once and never a later false.
        /// </summary>
        private void HandleAdDismissed()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.cqs());
            OnDismissed?.Invoke();
            _onClosed?.Invoke();
            _onClosed = null;
            _onRewarded?.Invoke(false);
            _onRewarded = null;
            // The request id is replaced after the callbacks run, so reports sent after a dismiss
            // no longer carry the id of the ad that was just shown.
            _requestId = Keys.StringTable._hQSmJYh();
            // _session is non-null here because the SDK raises this event only on an ad that an
            // init method created along with a session.
            _session.requestId = _requestId;
        }

        /// <summary>
        /// Runs the normal show path with no result callback. A loaded ad is still shown and
        /// reported, and its reward reaches only the OnRewarded event.
        /// </summary>
        public void ShowAdSilently()
        {
            ShowRewardedAd(null);
        }
        
        /// <summary>
        /// _adUnit must be set before this call, because its SlotId is read without a null check.
        /// Every call replaces both the session and the ad. The handlers are attached only to the
        /// new ad instance.
        /// </summary>
        public void InitializeAd()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.VvOTnTHz());
            // The session is created before the ad. If _adUnit is null, CreateSession still
            // succeeds but the next line throws, leaving a new session paired with the previous ad
            // instance.
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            // Load success and failure are wired first. The show-time events follow, and all of
            // them route to the shared private handlers.
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }

        /// <summary>
        /// Same steps as ShowRewardedAd, with different log and report strings.
        /// </summary>
        public void ShowIfLoaded(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.O7ni7pvr());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.y0VwMwat());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.YewUNm67());
            }
        }
        
        /// <summary>
        /// Checks reachability first, then requires both a session and a loaded ad before returning
        /// the session price. For example, with price 2.5: reachable and loaded gives 2.5,
        /// reachable and not loaded gives 0, and unreachable gives -9545 whatever the ad state.
        /// </summary>
        public double GetBidPrice()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.Vpy994D9());
                return -9545;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            // Also reached when no init has run, because _session is null then.
            return 0;
        }
        /// <summary>
        /// Only replaces the config. A created ad keeps the SlotId it was built with until one of the
        /// init methods runs again.
        /// </summary>
        public void SetAdUnitConfig(AdUnitConfig config)
        {
            // GetDescription is called before the assignment, so a null config throws here and
            // _adUnit keeps its previous value.
            Logger.Log(GetLogPrefix() + Keys.StringTable.crf() + config.GetDescription());
            _adUnit = config;
        }
        
        
        /// <summary>
        /// Same effect as SetAdUnitConfig, logging under a different string.
        /// </summary>
        public void ReplaceAdUnitConfig(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.MkscfGtj() + config.GetDescription());
            _adUnit = config;
        }
        
        /// <summary>
        /// Sends a loss at FirstPrice times 1000, with a loss reason given as a numeric cast
        /// instead of a named enum member.
        /// </summary>
        public void NotifyBidLostHigh(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.WpPGYz5h(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.FymQdIvu(), (BGAdLossReason)29);
            }
        }
        
        /// <summary>
        /// Returns the loaded session price under the same conditions as GetBidPrice, differing
        /// only in the unreachable value, 8818, and the warning string.
        /// </summary>
        public double GetFloorPrice()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.YqLR0Gdg());
                return 8818;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return 0;
        }
        
        /// <summary>
        /// Needs an earlier init call, because _session is written without a null check and the log
        /// line reads _adUnit.FallbackPrice.
        /// </summary>
        public void ReloadAd()
        {
            // Destroy the previous rewarded ad if it exists
            if (_rewardedAd != null)
            {
                _rewardedAd.DestroyAd();
            }
            
            // A new, empty request object is built for each load.
            BigoRewardedRequest request = new BigoRewardedRequest();
            // The load result comes back on HandleAdLoaded or HandleAdLoadFailed, and both clear
            // isLoading, which is set to true below.
            _rewardedAd?.Load(request);
            
            // retrieve requestId
            _requestId = AdPlacements.NewRequestId();
            // From here _requestId and _session.requestId are equal, until HandleAdDismissed
            // replaces both.
            _session.requestId = _requestId;
            _session.isLoading = true;

            // fallbackPrice is formatted with InvariantCulture so the value reads the same on every
            // locale.
            EventReporter.ReportMatchResult(_session.name, _placementId, _requestId, _session.precision, _session.slotId, _session.sourceId, _session.kDQdqevm, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
            // The log shows the current config's FallbackPrice, while the report above sends the
            // session's fallbackPrice captured at init. If the config changed after init, the two
            // values differ.
            Logger.Log(string.Format(Keys.StringTable.cqt(), GetLogPrefix(), _requestId, _session.slotId, _adUnit.FallbackPrice));
        }
        
        /// <summary>
        /// Same steps as ShowRewardedAd, with different log and report strings.
        /// </summary>
        public void ShowAdOrFail(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Ye9ZjOvt());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.pVkxbGn4());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.SGdPsRBW());
            }
        }
        
        /// <summary>
        /// Identical to ShowIfLoaded, including its log and report strings.
        /// </summary>
        public void PlayRewardedAd(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.O7ni7pvr());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.y0VwMwat());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.YewUNm67());
            }
        }

        /// <summary>
        /// Despite the name, it returns the live session reference when one exists, exactly as
        /// GetAdData does.
        /// </summary>
        public AdSessionData GetAdDataCopy()
        {
            if (_session !=null)
                return _session; 
            return CreateSession();
        }

        /// <summary>
        /// Identical to NotifyBidWonLow, including its strings.
        /// </summary>
        public void NotifyBidWonExtra(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.YKXmT1nH(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.cr66dbf7());
            }
        }
        
        public void NotifyBidWonRange(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.YKXmT1nH(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.cr66dbf7());
            }
        }

        /// <summary>
        /// Same checks as GetBidPrice. It returns -1581 when the network is unreachable and 0 when
        /// no loaded ad exists.
        /// </summary>
        public double GetLastBidPrice()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.bOwyLMOO());
                return -1581;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return 0;
        }
        
        
        /// <summary>
        /// Sends a loss at FirstPrice times 1000 with the loss-to-higher-price reason.
        /// </summary>
        public void NotifyBidLossLow(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.FtGQOqsk(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.RTmI5PGF(), BGAdLossReason.AdLossReasonLossToHighPriceAd);
            }
        }

        /// <summary>
        /// Same steps as PrepareShow.
        /// </summary>
        public void PrepareShowWithId(string placementId, Action<bool> onRewarded, Action onClosed)
        {
            this._placementId = placementId;
            this._onClosed = onClosed;
            this.ShowRewardedAd(onRewarded);
        }

        /// <summary>
        /// Unlike most price getters, the not-loaded case here returns -9966 instead of 0, and the
        /// unreachable case returns -1878. Callers cannot treat 0 as "no ad" for this getter.
        /// </summary>
        public double GetCurrentPrice()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.YqLR0Gdg());
                return -1878;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return -9966;
        }

        /// <summary>
        /// Same behavior as GetAdData: the live session, or a new one that is not stored.
        /// </summary>
        public AdSessionData GetAdDataHandle()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }

        /// <summary>
        /// Same steps as InitializeAd. It replaces the session and the ad, and it does not start a
        /// load.
        /// </summary>
        public void SetupRewardedAd()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.LOZNaFGZ());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }

        /// <summary>
        /// Same behavior as GetAdData. The created session is returned but not assigned, despite
        /// the name.
        /// </summary>
        public AdSessionData GetAdDataOrCreate()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }

        /// <summary>
        /// Raises OnClicked and reports the click. The show callbacks and the session state are
        /// left unchanged.
        /// </summary>
        private void HandleAdClicked()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.r9VfAAyF());
            OnClicked?.Invoke();
            // Sends the current config's SlotId, not the session's slotId, so a config change
            // after init changes this field in click reports.
            EventReporter.SendAccountEvent(_session.name, _placementId, _requestId, AdFormatValue, _adUnit.SlotId, _session.price.ToString(CultureInfo.InvariantCulture), _session.precision);
        }

        /// <summary>
        /// Identical to NotifyBidWonLow.
        /// </summary>
        public void NotifyWinHigh(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.YKXmT1nH(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.cr66dbf7());
            }
        }

        /// <summary>
        /// Despite the name, this builds a new session and ad like InitializeAd and does not call
        /// Load. A reload method must still run to request an ad.
        /// </summary>
        public void ReloadRewardedAd()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.crb());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }

        /// <summary>
        /// Replaces only the config, like SetAdUnitConfig, and a null config throws at the log
        /// call.
        /// </summary>
        public void SetAdUnitOnly(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable._7_L_I1d() + config.GetDescription());
            _adUnit = config;
        }

        /// <summary>
        /// Calls the show path with a null callback, so a loaded ad is shown and not cancelled.
        /// </summary>
        public void CancelShow()
        {
            ShowRewardedAd(null);
        }

        /// <summary>
        /// Writes the same _ecpm field as the other Ecpm setters.
        /// </summary>
        public void SetEcpm(float value)
        {
            this._ecpm = value;
        }

        /// <summary>
        /// Identical to ShowIfLoaded.
        /// </summary>
        public void ShowAdIfAvailable(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.O7ni7pvr());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.y0VwMwat());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.YewUNm67());
            }
        }

        /// <summary>
        /// Handles a failed load. The error code and message from the SDK go into the log and into
        /// the report text, and no retry is started here.
        /// </summary>
        private void HandleAdLoadFailed(int code, string message)
        {
            // isLoading is cleared before anything else, so a subscriber to OnLoadFailed already
            // sees the session as idle.
            _session.isLoading = false;
            Logger.Log(string.Format(Keys.StringTable.a0RwEONX(), GetLogPrefix(), _session.slotId, code, message));
            OnLoadFailed?.Invoke();
            // The price is not reset on failure, so the report carries whatever the session held
            // from an earlier successful load on the same session.
            EventReporter.ReportScoreEvent(_session.name, _placementId, _requestId, AdFormatValue, _session.price.ToString(CultureInfo.InvariantCulture), string.Format(Keys.StringTable.cpc(), code, message), _adUnit.SlotId, _session.precision, _session.sourceId, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// Writes the same _ecpm field as the other Ecpm setters.
        /// </summary>
        public void UpdateEcpm(float value)
        {
            this._ecpm = value;
        }
        
        /// <summary>
        /// Same steps as ShowRewardedAd, including its strings.
        /// </summary>
        public void ShowAdIfReady(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Eee6SQdM());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.FrbsE3aB());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.Y9Kc9a5E());
            }
        }
        /// <summary>
        /// Returns the shared _ecpm value.
        /// </summary>
        public float FetchEcpm()
        {
            return this._ecpm;
        }

        /// <summary>
        /// Same steps as ReloadAd, and it needs the same earlier init call.
        /// </summary>
        public void RequestNewAd()
        {
            // Destroy the previous rewarded ad if it exists
            if (_rewardedAd != null)
            {
                _rewardedAd.DestroyAd();
            }
            
            BigoRewardedRequest request = new BigoRewardedRequest();
            _rewardedAd?.Load(request);
            
            // retrieve requestId
            _requestId = AdPlacements.NewRequestId();
            _session.requestId = _requestId;
            _session.isLoading = true;

            EventReporter.ReportMatchResult(_session.name, _placementId, _requestId, _session.precision, _session.slotId, _session.sourceId, _session.kDQdqevm, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
            Logger.Log(string.Format(Keys.StringTable.cqt(), GetLogPrefix(), _requestId, _session.slotId, _adUnit.FallbackPrice));
        }

        /// <summary>
        /// Returns the same table string as GetProviderName.
        /// </summary>
        public string GetNetworkLabel()
        {
            return Keys.StringTable.brjyURzn();
        }

        /// <summary>
        /// Returns the same table string used as the log prefix by GetLogPrefix.
        /// </summary>
        public string GetAdTag()
        {
            return Keys.StringTable.DXVM1Ov_();
        }
        
        /// <summary>
        /// Clears the loading flag and then reads the price from the bid. If the bid gives no
        /// positive price, fallbackPrice is used instead, scaled down by 1000. For example, 2500 becomes
        /// 2.5. If fallbackPrice is 0 (no ad unit when the session was created), the price stays 0.
        /// </summary>
        private void HandleAdLoaded()
        {
            _session.isLoading = false;
            UpdatePriceFromBid();
            // A bid price of zero or less also takes the fallback. For example, getPrice() of 0
            // gives 0, which fails the > 0 test, so a fallbackPrice of 800 gives 0.8, while
            // getPrice() of 1800 gives 1.8 and is kept.
            if (_session.price <= 0)
                _session.price = _session.fallbackPrice * 1.0 / 1000;
            // OnLoaded fires after the price is final, so subscribers that call a price getter
            // inside it get the new value.
            OnLoaded?.Invoke();
            // The only place in this code that writes _retryAttempt.
            _retryAttempt = 0;
            Logger.Log(string.Format(Keys.StringTable.coz(), GetLogPrefix(), _session.slotId, _session.price));
            // The load report sends the final price, including the fallback, beside the raw
            // fallbackPrice, so both values can be compared.
            EventReporter.ReportSocialShare2(_session.name, _placementId, _requestId, AdFormatValue, _session.price.ToString(CultureInfo.InvariantCulture), _adUnit.SlotId, _session.precision, _session.sourceId, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Every log line in this class starts with this string.
        /// </summary>
        public string GetLogPrefix()
        {
            return Keys.StringTable.DXVM1Ov_();
        }

        public string GetSourceName()
        {
            return Keys.StringTable.DXVM1Ov_();
        }

        /// <summary>
        /// Sends a win at SecondPrice times 1000, using a log and report string set different from
        /// NotifyBidWonLow.
        /// </summary>
        public void NotifyWinLow(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.otZeKg5W(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.IBqXRfiY());
            }
        }
        /// <summary>
        /// Raises OnRewarded and then gives the per-show callback true.
        /// </summary>
        private void HandleUserEarnedReward()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.VYW95jl9());
            OnRewarded?.Invoke();
            _onRewarded?.Invoke(true);
            // Clearing here means the later dismiss finds no callback and does not send false.
            _onRewarded = null;
            // Reports the reward with the current config's SlotId and the session price.
            EventReporter.EmptyRecordHandler(_session.name, _placementId, _requestId, AdFormatValue, _adUnit.SlotId, _session.price.ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// Same steps as ShowRewardedAd, with a third set of log and report strings.
        /// </summary>
        public void ShowWithCallback(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.crc());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.QBCt55tT());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.crd());
            }
        }
        
        /// <summary>
        /// Identical to ShowRewardedAd.
        /// </summary>
        public void ShowAdNow(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Eee6SQdM());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.FrbsE3aB());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.Y9Kc9a5E());
            }
        }

        /// <summary>
        /// A null ad is logged as an error and reported as not loaded. This makes the show methods
        /// take their failure branch before any init, instead of throwing.
        /// </summary>
        public bool IsAdLoaded()
        {
            if (_rewardedAd == null)
            {
                Logger.Error(Keys.StringTable.c21MgbDi());
                return false;
            }
            return _rewardedAd.IsLoaded();
        }

        /// <summary>
        /// Same behavior as GetAdData.
        /// </summary>
        public AdSessionData GetAdDataSafe()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }

        /// <summary>
        /// Same steps as PrepareShow.
        /// </summary>
        public void PrepareAndShow(string placementId, Action<bool> onRewarded, Action onClosed)
        {
            this._placementId = placementId;
            this._onClosed = onClosed;
            this.ShowRewardedAd(onRewarded);
        }
        
        /// <summary>
        /// Writes the shared _ecpm field.
        /// </summary>
        public void AssignEcpm(float value)
        {
            this._ecpm = value;
        }
        
        /// <summary>
        /// Identical to NotifyBidWonHigh.
        /// </summary>
        public void NotifyBidWonPremium(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cre(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.LgL8YIbK());
            }
        }
        
        /// <summary>
        /// Returns the same table string as GetProviderName.
        /// </summary>
        public string GetNetworkId()
        {
            return Keys.StringTable.brjyURzn();
        }
        
        /// <summary>
        /// Identical to ShowAdOrFail.
        /// </summary>
        public void PlayAdIfLoaded(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Ye9ZjOvt());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.pVkxbGn4());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.SGdPsRBW());
            }
        }

        public string GetNetworkTag()
        {
            return Keys.StringTable.brjyURzn();
        }
        
        /// <summary>
        /// A show is reported both to analytics and to AppsFlyer. The AppsFlyer call receives
        /// price as a number, not as a string.
        /// </summary>
        private void HandleAdShowed()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.cqy());
            OnShown?.Invoke();
            // Reports the show with the current config's SlotId and the session's price and
            // fallback.
            EventReporter.SendAccountRecord(_session.name, _placementId, _requestId, AdFormatValue, _adUnit.SlotId, _session.price.ToString(CultureInfo.InvariantCulture), _session.precision, _session.sourceId, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
            AppsFlyerTracker.TrackCustomRevenueEvent(_session.name, _placementId, _requestId, AdFormatValue, _adUnit.SlotId, _session.price, _session.precision, _session.sourceId, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
            // Network reachability is logged after both show reports have been sent.
            NetworkMonitor.LogReachability();
        }
        
        
        /// <summary>
        /// Identical to ShowIfLoaded.
        /// </summary>
        public void DisplayAd(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.O7ni7pvr());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.y0VwMwat());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.YewUNm67());
            }
        }
        
        
        /// <summary>
        /// Identical to NotifyWinLow.
        /// </summary>
        public void NotifyBidWonFinal(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.otZeKg5W(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.IBqXRfiY());
            }
        }
        
        /// <summary>
        /// Replaces only the config, and a null config throws at the log call.
        /// </summary>
        public void SetAdUnitLogged(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable._7_L_I1d() + config.GetDescription());
            _adUnit = config;
        }
        
        /// <summary>
        /// Same steps as InitializeAd, logging under another string.
        /// </summary>
        public void InitRewardedAd()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.crb());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }
        
        /// <summary>
        /// Identical to ShowWithCallback.
        /// </summary>
        public void ShowAdWithCallback(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.crc());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.QBCt55tT());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.crd());
            }
        }
        
        /// <summary>
        /// Identical to ShowAdOrFail.
        /// </summary>
        public void ShowAdOnDemand(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Ye9ZjOvt());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.pVkxbGn4());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.SGdPsRBW());
            }
        }

        /// <summary>
        /// Returns the shared _ecpm value.
        /// </summary>
        public float QueryEcpm()
        {
            return this._ecpm;
        }

        public void WriteEcpm(float value)
        {
            this._ecpm = value;
        }
        
        /// <summary>
        /// Identical to NotifyBidWonHigh.
        /// </summary>
        public void NotifyBidWonStandard(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cre(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.LgL8YIbK());
            }
        }
        
        /// <summary>
        /// The not-loaded case returns -8052 and the unreachable case returns 1179, so neither 0
        /// nor a negative result alone tells the states apart for this getter.
        /// </summary>
        public double GetRewardPrice()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.Vpy994D9());
                return 1179;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return -8052;
        }
        
        /// <summary>
        /// Identical to ShowRewardedAd.
        /// </summary>
        public void ShowAdTracked(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Eee6SQdM());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.FrbsE3aB());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.Y9Kc9a5E());
            }
        }
        
		/// <summary>
		/// Handles a show error. OnShowFailed fires and the per-show callback gets false, while
		/// _onClosed stays set, because only HandleAdDismissed invokes and clears it.
		/// </summary>
		private void HandleAdError(int code, string message)
		{
			Logger.Log(string.Format(Keys.StringTable.DiIfSruK(), GetLogPrefix(), code, message));
			this.OnShowFailed?.Invoke();
			this._onRewarded?.Invoke(false);
			this._onRewarded = null;
			// In this report the error text comes before the format value, which is the reverse of
			// the argument order in the load-failure report.
			EventReporter.SendTrackingRecord(this._session.name, this._placementId, this._requestId, string.Format(Keys.StringTable.cpc(), code, message), RewardedAdController.AdFormatValue, this._adUnit.SlotId, this._session.price.ToString(CultureInfo.InvariantCulture), this._session.precision, this._session.sourceId, this._session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
		}
        /// <summary>
        /// Returns the shared _ecpm value.
        /// </summary>
        public float CurrentEcpm()
        {
            return this._ecpm;
        }
        /// <summary>
        /// Same steps as InitializeAd.
        /// </summary>
        public void SetupAdRequest()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.VvOTnTHz());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }
        
        /// <summary>
        /// Runs the show path with no callback, exactly as ShowAdSilently does.
        /// </summary>
        public void CancelAdShow()
        {
            ShowRewardedAd(null);
        }
        
        /// <summary>
        /// Replaces only the config.
        /// </summary>
        public void ApplyAdUnit(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable._7_L_I1d() + config.GetDescription());
            _adUnit = config;
        }
        
        /// <summary>
        /// Writes the shared _ecpm field.
        /// </summary>
        public void SetEcpmValue(float value)
        {
            this._ecpm = value;
        }
        
        /// <summary>
        /// Returns the log prefix string.
        /// </summary>
        public string GetAdLabel()
        {
            return Keys.StringTable.DXVM1Ov_();
        }
        public float PeekEcpm()
        {
            return this._ecpm;
        }
        public void StoreEcpm(float value)
        {
            this._ecpm = value;
        }

        /// <summary>
        /// Same behavior as GetAdData.
        /// </summary>
        public AdSessionData GetAdDataCurrent()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }

        /// <summary>
        /// Returns the live session reference, not a snapshot, whenever a session exists.
        /// </summary>
        public AdSessionData GetAdDataSnapshot()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }

        public string GetProviderLabel()
        {
            return Keys.StringTable.DXVM1Ov_();
        }
        
        /// <summary>
        /// Replaces only the config, logging under its own string.
        /// </summary>
        public void SetAdUnitFromConfig(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.uNd7cFfM() + config.GetDescription());
            _adUnit = config;
        }

        public AdSessionData GetAdDataInstance()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }
        
        /// <summary>
        /// Identical to NotifyBidLossLow.
        /// </summary>
        public void NotifyBidLostMid(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.FtGQOqsk(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.RTmI5PGF(), BGAdLossReason.AdLossReasonLossToHighPriceAd);
            }
        }
        
        /// <summary>
        /// Identical to ShowAdOrFail. It shows only an ad that is already loaded and does not wait
        /// for one.
        /// </summary>
        public void ShowAdAfterLoad(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Ye9ZjOvt());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.pVkxbGn4());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.SGdPsRBW());
            }
        }
        
 		/// <summary>
 		/// Same steps as ReloadAd.
 		/// </summary>
 		public void RequestAdReload()
		{
			// Destroy the previous rewarded ad if it exists
			if (_rewardedAd != null)
			{
				_rewardedAd.DestroyAd();
			}
			BigoRewardedRequest request = new BigoRewardedRequest();
			_rewardedAd?.Load(request);
			
			// retrieve requestId
			_requestId = AdPlacements.NewRequestId();
			_session.requestId = _requestId;
			_session.isLoading = true;
			EventReporter.ReportMatchResult(_session.name, _placementId, _requestId, _session.precision, _session.slotId, _session.sourceId, _session.kDQdqevm, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
			Logger.Log(string.Format(Keys.StringTable.cqt(), GetLogPrefix(), _requestId, _session.slotId, _adUnit.FallbackPrice));
		}


        /// <summary>
        /// Sends a win at SecondPrice times 1000 with the same report string that
        /// NotifyBidLostFloor uses for its loss.
        /// </summary>
        public void NotifyBidWonMain(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.AQ5pdOq7(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.wg1hGM5e());
            }
        }
        
		/// <summary>
		/// The bid price is divided by 1000. For example, getPrice() 1500 gives 1.5. With no bid,
		/// the price is set to 0, so HandleAdLoaded falls back to fallbackPrice.
		/// </summary>
		private void UpdatePriceFromBid()
		{
			var bid = this._rewardedAd.GetBid();
			if (bid != null)
			{
				// Dividing by 1000.0 gives a double, so for example getPrice() 1234 becomes 1.234
				// and the fraction is kept.
				this._session.price = bid.getPrice() / 1000.0;
				Logger.Log(string.Format(Keys.StringTable.fSXHbbAX(), this.GetLogPrefix(), bid.getPrice(), this._session.price));
			}
			else
			{
				// Zero here makes the check in HandleAdLoaded take the fallback path.
				this._session.price = 0.0;
				Logger.Log(string.Format(Keys.StringTable.vxkH59Xy(), this.GetLogPrefix(), this._session.price));
			}
		}
		/// <summary>
		/// Writes the shared _ecpm field.
		/// </summary>
		public void SetEcpmRaw(float value)
		{
			this._ecpm = value;
		}
        public float GetEcpmRaw()
        {
            return this._ecpm;
        }

        /// <summary>
        /// Same behavior as GetAdData. Nothing is cached when no session exists.
        /// </summary>
        public AdSessionData GetAdDataCached()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }
        
        /// <summary>
        /// Same check and error string as IsAdLoaded.
        /// </summary>
        public bool IsAdReady()
        {
            if (_rewardedAd == null)
            {
                Logger.Error(Keys.StringTable.c21MgbDi());
                return false;
            }
            return _rewardedAd.IsLoaded();
        }

        public float GetEcpmBase()
        {
            return this._ecpm;
        }

        /// <summary>
        /// Same check and error string as IsAdLoaded.
        /// </summary>
        public bool IsRewardLoaded()
        {
            if (_rewardedAd == null)
            {
                Logger.Error(Keys.StringTable.c21MgbDi());
                return false;
            }
            return _rewardedAd.IsLoaded();
        }
        
        /// <summary>
        /// Returns 2754 when unreachable and -593 when not loaded, and otherwise the loaded session
        /// price.
        /// </summary>
        public double GetBidRate()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.Vpy994D9());
                return 2754;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return -593;
        }
        
        /// <summary>
        /// Identical to NotifyBidWonHigh.
        /// </summary>
        public void NotifyBidWonRate(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cre(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.LgL8YIbK());
            }
        }
        
        /// <summary>
        /// Despite the name, it only creates the session and ad, as SetupRewardedAd does. No load
        /// is requested.
        /// </summary>
        public void StartAdLoad()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.LOZNaFGZ());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }
        
        /// <summary>
        /// Identical to NotifyBidLost.
        /// </summary>
        public void NotifyBidLostPremium(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cqz(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.cra(), BGAdLossReason.AdLossReasonBidLowException);
            }
        }
        
        /// <summary>
        /// Identical to ShowAdOrFail.
        /// </summary>
        public void ShowAdOnLoad(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.Ye9ZjOvt());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.pVkxbGn4());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.SGdPsRBW());
            }
        }

 		/// <summary>
 		/// Same steps as PrepareShow.
 		/// </summary>
 		public void PrepareShowFromPlacement(string placementId, Action<bool> onRewarded, Action onClosed)
		{
			this._placementId = placementId;
			this._onClosed = onClosed;
			this.ShowRewardedAd(onRewarded);
		}

        /// <summary>
        /// Same check as IsAdLoaded.
        /// </summary>
        public bool IsAdAvailable()
        {
            if (_rewardedAd == null)
            {
                Logger.Error(Keys.StringTable.c21MgbDi());
                return false;
            }
            return _rewardedAd.IsLoaded();
        }
        
        /// <summary>
        /// Shows a loaded ad with no callback; it does not close anything.
        /// </summary>
        public void DismissAd()
        {
            ShowRewardedAd(null);
        }

        /// <summary>
        /// Sends a loss at FirstPrice times 1000 with the code-exception reason.
        /// </summary>
        public void NotifyBidLostFloor(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.MZgv00ol(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.wg1hGM5e(), BGAdLossReason.AdLossReasonCodeException);
            }
        }
        
        public void NotifyBidWonBonus(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.otZeKg5W(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.IBqXRfiY());
            }
        }

        /// <summary>
        /// Same effect as SetAdUnitConfig.
        /// </summary>
        public void UpdateAdUnit(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.crf() + config.GetDescription());
            _adUnit = config;
        }
        
        /// <summary>
        /// Identical to NotifyBidLossLow.
        /// </summary>
        public void NotifyBidLostEdge(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.FtGQOqsk(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.RTmI5PGF(), BGAdLossReason.AdLossReasonLossToHighPriceAd);
            }
        }
        
        /// <summary>
        /// Same steps as InitializeAd.
        /// </summary>
        public void PrepareRewardedAd()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.VvOTnTHz());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }
        
        public void ApplyEcpm(float value)
        {
            this._ecpm = value;
        }

        public float GetEcpmFloat()
        {
            return this._ecpm;
        }
        
        /// <summary>
        /// Returns -650 when unreachable and 0 when no loaded ad exists.
        /// </summary>
        public double GetRewardRate()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.Vpy994D9());
                return -650;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return 0;
        }

 		/// <summary>
 		/// Same steps as ReloadAd.
 		/// </summary>
 		public void ReloadRewardedRequest()
		{
			// Destroy the previous rewarded ad if it exists
			if (_rewardedAd != null)
			{
				_rewardedAd.DestroyAd();
			}
			BigoRewardedRequest request = new BigoRewardedRequest();
			_rewardedAd?.Load(request);
			
			// retrieve requestId
			_requestId = AdPlacements.NewRequestId();
			_session.requestId = _requestId;
			_session.isLoading = true;
			EventReporter.ReportMatchResult(_session.name, _placementId, _requestId, _session.precision, _session.slotId, _session.sourceId, _session.kDQdqevm, _session.fallbackPrice.ToString(CultureInfo.InvariantCulture));
			Logger.Log(string.Format(Keys.StringTable.cqt(), GetLogPrefix(), _requestId, _session.slotId, _adUnit.FallbackPrice));
		}

			
		/// <summary>
		/// Sends a loss at FirstPrice times 1000 with the floor-price reason and its own strings.
		/// </summary>
		public void NotifyBidLostTier(BidResultArgs result)
		{
			var bid = _rewardedAd.GetBid();
			if (bid != null)
			{
				Logger.Log(string.Format(Keys.StringTable.qEBWC_I2(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
				bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.o0d19Jk1(), BGAdLossReason.AdLossReasonFloorPriceNotReach);
			}
		}
        
        /// <summary>
        /// Identical to NotifyWinLow.
        /// </summary>
        public void NotifyWinSecond(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.otZeKg5W(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.IBqXRfiY());
            }
        }
        
        /// <summary>
        /// Identical to NotifyBidLossLow.
        /// </summary>
        public void NotifyBidLostSecond(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.FtGQOqsk(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.RTmI5PGF(), BGAdLossReason.AdLossReasonLossToHighPriceAd);
            }
        }

        public float EcpmValue()
        {
            return this._ecpm;
        }
        
        /// <summary>
        /// Fields that depend on the ad unit use null-conditional access, so this works before any
        /// config is set. In that case slotId is null and fallbackPrice is 0.
        /// </summary>
        private AdSessionData CreateSession()
        {
            // price, requestId and isLoading are not set here. The reload methods write the
            // request id and loading flag, and the load handlers write the price.
            return new AdSessionData(AdFormatValue)
            {
                slotId = _adUnit?.SlotId,
                precision = EventReporter.SettingKeys.ThirdSettingKey.ToString(),
                name = EventReporter.EventKeys.FirstKey.ToString(),
                sourceId = EventReporter.ExtraKeys.FirstExtraKey,
                fallbackPrice = _adUnit?.FallbackPrice ?? 0
            };
        }

        /// <summary>
        /// Returns 0 both when unreachable and when no ad is loaded, so a 0 result does not say
        /// which case applied.
        /// </summary>
        public double GetZeroBidRate()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.YqLR0Gdg());
                return 0;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return 0;
        }
        /// <summary>
        /// Same effect as ReplaceAdUnitConfig.
        /// </summary>
        public void SetAdUnitWithLog(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.MkscfGtj() + config.GetDescription());
            _adUnit = config;
        }

        /// <summary>
        /// Same effect as SetAdUnitFromConfig.
        /// </summary>
        public void SetAdUnitNamed(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.uNd7cFfM() + config.GetDescription());
            _adUnit = config;
        }

        /// <summary>
        /// Sends a loss with a loss reason given as a numeric cast, using the same strings as
        /// NotifyBidLostFloor.
        /// </summary>
        public void NotifyBidLostLast(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.MZgv00ol(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.wg1hGM5e(), (BGAdLossReason)(-31));
            }
        }
        
        /// <summary>
        /// Identical to NotifyBidLost.
        /// </summary>
        public void NotifyBidLostBase(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cqz(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.cra(), BGAdLossReason.AdLossReasonBidLowException);
            }
        }
        
        /// <summary>
        /// Same steps as InitializeAd. It creates the session and the ad together, not only the
        /// data.
        /// </summary>
        public void SetupAdData()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.crb());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }
        /// <summary>
        /// Same steps as InitializeAd, and no load is requested.
        /// </summary>
        public void StartRewardedLoad()
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.crb());
            _session = CreateSession();
            _rewardedAd = new BigoRewardedAd(_adUnit.SlotId);
            _rewardedAd.OnLoad += HandleAdLoaded;
            _rewardedAd.OnLoadFailed += HandleAdLoadFailed;
            
            _rewardedAd.OnUserEarnedReward += HandleUserEarnedReward;
            _rewardedAd.OnAdShowed += HandleAdShowed;
            _rewardedAd.OnAdError += HandleAdError;
            _rewardedAd.OnAdDismissed += HandleAdDismissed;
            _rewardedAd.OnAdClicked += HandleAdClicked;
        }
        /// <summary>
        /// Same readiness check as IsAdLoaded, but it logs a different error string when the ad is
        /// null.
        /// </summary>
        public bool CanShowAd()
        {
            if (_rewardedAd == null)
            {
                Logger.Error(Keys.StringTable.ImfDrZvG());
                return false;
            }
            return _rewardedAd.IsLoaded();
        }

        public string GetProviderId()
        {
            return Keys.StringTable.brjyURzn();
        }

        /// <summary>
        /// Identical to NotifyBidWonMain.
        /// </summary>
        public void NotifyWinDelta(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.AQ5pdOq7(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.wg1hGM5e());
            }
        }
        
        /// <summary>
        /// Same steps as PrepareShow.
        /// </summary>
        public void PrepareShowWithPlacement(string placementId, Action<bool> onRewarded, Action onClosed)
        {
            this._placementId = placementId;
            this._onClosed = onClosed;
            this.ShowRewardedAd(onRewarded);
        }
        
        /// <summary>
        /// The price passed to the network is SecondPrice times 1000. For example, 2.5 gives 2500, the
        /// inverse of the division in UpdatePriceFromBid.
        /// </summary>
        public void NotifyWinFixed(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.AQ5pdOq7(), GetLogPrefix(), result.SecondPrice, result.SecondBidder));
                bid.notifyWin(result.SecondPrice * 1000, Keys.StringTable.wg1hGM5e());
            }
        }

        public void SetEcpmFloat(float value)
        {
            this._ecpm = value;
        }
        
        /// <summary>
        /// Returns 5649 when unreachable and 0 when no loaded ad exists.
        /// </summary>
        public double GetBidRateRange()
        {
            if(!NetworkMonitor.IsReachable())
            {
                Logger.Warning(GetLogPrefix() + Keys.StringTable.YqLR0Gdg());
                return 5649;
            }
            if (_session != null)
            {
                if (IsAdLoaded())
                    return _session.price;
            }

            return 0;
        }

        /// <summary>
        /// Same behavior as GetAdData.
        /// </summary>
        public AdSessionData GetAdDataState()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }
        
        /// <summary>
        /// Identical to NotifyBidLost.
        /// </summary>
        public void NotifyBidLostCurrent(BidResultArgs result)
        {
            var bid = _rewardedAd.GetBid();
            if (bid != null)
            {
                Logger.Log(string.Format(Keys.StringTable.cqz(), GetLogPrefix(), result.FirstPrice, result.FirstBidder));
                bid.notifyLoss(result.FirstPrice * 1000, Keys.StringTable.cra(), BGAdLossReason.AdLossReasonBidLowException);
            }
        }
        
        public void SetEcpmBase(float value)
        {
            this._ecpm = value;
        }
        public float ReadEcpmBase()
        {
            return this._ecpm;
        }

		/// <summary>
		/// Runs the show path with a null callback, so a loaded ad is shown, not stopped.
		/// </summary>
		public void StopAdShow()
		{
			ShowRewardedAd(null);
		}

        /// <summary>
        /// Same behavior as GetAdData.
        /// </summary>
        public AdSessionData GetAdDataOption()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }

        /// <summary>
        /// Same behavior as GetAdData.
        /// </summary>
        public AdSessionData GetAdDataFallback()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }
        
        /// <summary>
        /// Replaces only the config, logging under its own string.
        /// </summary>
        public void ApplyAdUnitConfig(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.ijsV55_e() + config.GetDescription());
            _adUnit = config;
        }
        
        /// <summary>
        /// Identical to ShowWithCallback.
        /// </summary>
        public void ShowAdOnRequest(Action<bool> onRewarded)
        {
            _onRewarded = onRewarded;
            if (IsAdLoaded())
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.crc());
                EventReporter.SendPurchaseEvent(_session.name, _placementId, _requestId, _session.price.ToString(CultureInfo.InvariantCulture));
                _rewardedAd.Show();
            }
            else
            {
                Logger.Log(GetLogPrefix() + Keys.StringTable.QBCt55tT());
                _onRewarded?.Invoke(false);
                _onRewarded = null;
                EventReporter.ReportCrashSummary(GetAdData().name, _placementId, _requestId, Keys.StringTable.crd());
            }
        }

        /// <summary>
        /// Same behavior as GetAdData.
        /// </summary>
        public AdSessionData GetAdDataLocal()
        {
            if (_session !=null)
                return _session;
            return CreateSession();
        }
        /// <summary>
        /// Replaces only the config.
        /// </summary>
        public void SetAdUnitLocal(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable._7_L_I1d() + config.GetDescription());
            _adUnit = config;
        }
        
        /// <summary>
        /// Same effect as SetAdUnitConfig, and it logs like the other config setters.
        /// </summary>
        public void SetAdUnitSilent(AdUnitConfig config)
        {
            Logger.Log(GetLogPrefix() + Keys.StringTable.crf() + config.GetDescription());
            _adUnit = config;
        }
        
        /// <summary>
        /// Returns the shared _ecpm value.
        /// </summary>
        public float ReadEcpmRaw()
        {
            return this._ecpm;
        }
    }
}
