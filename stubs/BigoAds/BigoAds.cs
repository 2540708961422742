// Stand-in for the Bigo Ads SDK's rewarded ad: a load fills on the next frame, with a bid when the host
// has set a price, or fails there when the host has set a load error; a show plays the ad to its end over
// the next frames (shown, reward, dismissed), and the host can click the ad on screen.
// Win and loss notices are kept where the host or a test can read them. No ads, no network.
using System;
using System.Collections;
using System.Collections.Generic;
using BigoAds.Scripts.Api.Constant;
using UnityEngine;

namespace BigoAds.Scripts.Api.Constant
{
    public enum BGAdLossReason
    {
        AdLossReasonCodeException = 1,
        AdLossReasonBidLowException = 2,
        AdLossReasonLossToHighPriceAd = 3,
        AdLossReasonFloorPriceNotReach = 4
    }
}

namespace BigoAds.Scripts.Api
{
    public class BigoRewardedRequest
    {
    }

    /// <summary>The network's bid for a loaded ad, in thousandths of the ad's price.</summary>
    public class BigoBid
    {
        /// <summary>Every win and loss notified, in order: the price passed on and, for a loss, its reason.</summary>
        public static readonly List<(bool Won, double Price, BGAdLossReason? Reason)> Notices = new List<(bool, double, BGAdLossReason?)>();

        private readonly double price;

        internal BigoBid(double price)
        {
            this.price = price;
        }

        public double getPrice() => price;

        public void notifyWin(double secondPrice, string secondBidder) => Notices.Add((true, secondPrice, null));

        public void notifyLoss(double firstPrice, string firstBidder, BGAdLossReason lossReason) => Notices.Add((false, firstPrice, lossReason));
    }

    public class BigoRewardedAd
    {
        /// <summary>What the network bids on the next loads; 0 loads the ad without a bid.</summary>
        public static double Price;

        /// <summary>Set by the host: the next loads fail (no fill) with this code and message.</summary>
        public static (int Code, string Message)? LoadError;

        private static BigoRewardedAd playing;

        private BigoBid bid;
        private bool loaded;

        public BigoRewardedAd(string slotId)
        {
            SlotId = slotId;
        }

        public string SlotId { get; }

        public event Action OnLoad;
        public event Action<int, string> OnLoadFailed;
        public event Action OnAdShowed;
        public event Action OnAdClicked;
        public event Action OnAdDismissed;
        public event Action<int, string> OnAdError;
        public event Action OnUserEarnedReward;

        public void Load(BigoRewardedRequest request) => Engine.Start(Fill());

        public bool IsLoaded() => loaded;

        public BigoBid GetBid() => bid;

        /// <summary>The host plays the player: a click on the ad on screen, if one is.</summary>
        public static void Click() => playing?.OnAdClicked?.Invoke();

        public void Show()
        {
            if (!loaded)
            {
                OnAdError?.Invoke(1, "not loaded");
                return;
            }
            loaded = false;
            Engine.Start(Play());
        }

        public void DestroyAd()
        {
            loaded = false;
            bid = null;
        }

        private IEnumerator Fill()
        {
            yield return null;
            if (LoadError is { } error)
            {
                OnLoadFailed?.Invoke(error.Code, error.Message);
                yield break;
            }
            bid = Price > 0 ? new BigoBid(Price) : null;
            loaded = true;
            OnLoad?.Invoke();
        }

        private IEnumerator Play()
        {
            yield return null;
            playing = this;
            OnAdShowed?.Invoke();
            yield return null;
            OnUserEarnedReward?.Invoke();
            playing = null;
            OnAdDismissed?.Invoke();
        }
    }
}
