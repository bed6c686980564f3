// Stand-in for the AdMob plug-in (namespace admob), the ad service. No ad is fetched or shown:
// a load makes that ad ready and raises "onAdLoaded" on its handler, a show raises "onAdOpened"
// and clears ready, and a rewarded video also raises "onRewarded" and then "onAdClosed". With
// noFill set (by the host or a test only) every load answers "onAdFailedToLoad" instead.
using System;

namespace admob
{
    public delegate void AdmobEventHandler(string eventName, string msg);

    public class Admob
    {
        public static bool noFill;
        static Admob instance;

        public event AdmobEventHandler bannerEventHandler;
        public event AdmobEventHandler interstitialEventHandler;
        public event AdmobEventHandler rewardedVideoEventHandler;
        public event AdmobEventHandler nativeBannerEventHandler;

        bool interstitialReady;
        bool rewardedVideoReady;

        public static Admob Instance()
        {
            if (instance == null) instance = new Admob();
            return instance;
        }

        /// <summary>Forgets the handlers and ads of an earlier run, and fills again.</summary>
        public static void Reset()
        {
            instance = null;
            noFill = false;
        }

        public void initAdmob(string bannerID, string interstitialID)
        {
            Console.WriteLine("Admob: inited");
        }

        public void setGender(AdmobGender gender)
        {
        }

        public void showBannerRelative(AdSize size, int position, int marginY, string instanceName)
        {
            Raise(bannerEventHandler, noFill ? AdmobEvent.onAdFailedToLoad : AdmobEvent.onAdLoaded, instanceName);
        }

        public void loadInterstitial()
        {
            interstitialReady = !noFill;
            Raise(interstitialEventHandler, noFill ? AdmobEvent.onAdFailedToLoad : AdmobEvent.onAdLoaded, "");
        }

        public bool isInterstitialReady()
        {
            return interstitialReady;
        }

        public void showInterstitial()
        {
            if (!interstitialReady) return;
            interstitialReady = false;
            Raise(interstitialEventHandler, AdmobEvent.onAdOpened, "");
        }

        public void loadRewardedVideo(string rewardedVideoID)
        {
            rewardedVideoReady = !noFill;
            Raise(rewardedVideoEventHandler, noFill ? AdmobEvent.onAdFailedToLoad : AdmobEvent.onAdLoaded, rewardedVideoID);
        }

        public bool isRewardedVideoReady()
        {
            return rewardedVideoReady;
        }

        public void showRewardedVideo()
        {
            if (!rewardedVideoReady) return;
            rewardedVideoReady = false;
            Raise(rewardedVideoEventHandler, AdmobEvent.onAdOpened, "");
            Raise(rewardedVideoEventHandler, AdmobEvent.onRewarded, "");
            Raise(rewardedVideoEventHandler, AdmobEvent.onAdClosed, "");
        }

        static void Raise(AdmobEventHandler handler, string eventName, string msg)
        {
            Console.WriteLine("Admob: " + eventName);
            if (handler != null) handler(eventName, msg);
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public static class AdPosition
    {
        public const int BOTTOM_CENTER = 5;
    }

    public enum AdmobGender
    {
        MALE
    }

    public static class AdmobEvent
    {
        public const string onAdLoaded = "onAdLoaded";
        public const string onAdFailedToLoad = "onAdFailedToLoad";
        public const string onAdOpened = "onAdOpened";
        public const string onRewarded = "onRewarded";
        public const string onAdClosed = "onAdClosed";
    }
}
