/*
 * Wraps the admob plugin. Unless the PlayerPrefs key "AdFree" exists, Awake initializes it,
 * subscribes the event handlers, shows a bottom banner and loads a rewarded video. The triggers
 * refresh, level, onExitapp and sound decide when to try an interstitial; the step counters make
 * most calls only advance a count. Rewarded-video events call back into Rewaedpanalclick on
 * Specialads. Load failures counted after a 10 s grace period slide in the erroe panel.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using admob;
public class admobdemo : MonoBehaviour
{
    private float timeLeft;
    private float addver;
    private int refreshstep, ik, so, ikk, exitstep, levelstep;
    /// <summary>
    /// Counts rewarded-video load failures seen after errortime turns true; the third such failure
    /// slides in erroe.
    /// </summary>
    int aderror = 0;
    int ho = 1;

    bool addallow;
    public GameObject sucessmessage;
    public GameObject Specialads;
    private int clockhome;
    public GameObject erroe;
    private Admob ad;

    /// <summary>
    /// Stays false until ErrorDelay finishes, so load failures in the first 10 s after Start are
    /// not counted.
    /// </summary>
    bool errortime;

    void Start()
    {
      
        ikk = 1;
        exitstep = 2;
        ho = 1;
        so = 0;
        aderror = 0;
        refreshstep = 0;
        // Counters refreshstep, exitstep and levelstep pace the interstitials: each public trigger
        // steps a counter and only the step at 1 tries to show one.
        levelstep = 3;

        Debug.Log("start unity demo-------------");
        StartCoroutine(ErrorDelay());
    }

    public void Home()
    {
        // Reloads the currently loaded scene by its index.
        Application.LoadLevel(Application.loadedLevel);
    }

    private void initAdmob()
    {
        ad = Admob.Instance();

        // The handlers are attached before initAdmob, so events raised during initialization
        // already reach them.
        ad.bannerEventHandler += onBannerEvent;
        ad.interstitialEventHandler += onInterstitialEvent;
        ad.rewardedVideoEventHandler += onRewardedVideoEvent;
        ad.nativeBannerEventHandler += onNativeBannerEvent;
        ad.initAdmob("ca-app-pub-0000000000000000/0000000000", "ca-app-pub-0000000000000000/0000000001");

        ad.setGender(AdmobGender.MALE);
        Debug.Log("admob inited -------------");
        show_baner();
        ad.isRewardedVideoReady();


    }

    private void Awake()
    {
        // Runs in Awake, before Start, so ad is either set or left unset (ad-free) before any
        // trigger fires.
        SetupAds();
    }
    private void SetupAds()
    {
        // Only the key's presence matters here and in every later check; RemoveAds is the only
        // method in this class that sets it.
        if (PlayerPrefs.HasKey("AdFree"))
        {
            return;
        }
        initAdmob();

        ad.loadRewardedVideo("ca-app-pub-0000000000000000/0000000002");
    }
    private void RemoveAds()
    {
        if (!PlayerPrefs.HasKey("AdFree"))
        {
            // The stored value 1 is never read, since HasKey checks only that the key exists. Save
            // writes it to disk at once instead of waiting for quit.
            PlayerPrefs.SetInt("AdFree", 1);
            PlayerPrefs.Save();
        }
        else
        {

            print("Ads already removed");
        }

    }

    private void RestorePurchases()
    {
        RemoveAds();
    }

    public void refresh()
    {
        if (!PlayerPrefs.HasKey("AdFree"))
        {
            // refreshstep starts at 0, so the first call only moves it to 1 and the second tries.
            // A show sets 3, then calls step 3→2→1. If no ad is ready, it loads one and stays at
            // 1, so the next call tries again.
            if (refreshstep == 1)
            {
                if (ad.isInterstitialReady())
                {
                    refreshstep = 3;
                    ad.showInterstitial();
                }
                else
                {
                    // This only loads; onInterstitialEvent shows the ad as soon as it reports
                    // onAdLoaded, so the ad can appear without another call here.
                    ad.loadInterstitial();

                }


            }
            else if (refreshstep == 3)
            {
                refreshstep = 2;
            }
            else
            {
                refreshstep = 1;
            }
        }
    }
    public void level()
    {
        if (!PlayerPrefs.HasKey("AdFree"))
        {
            // levelstep starts at 3: calls step 3→2→1, and the third call tries. After a show it
            // goes to 5 and needs four more calls (5→4→3→2→1) before the next try. Values outside
            // 1–5 are left unchanged.
            if (levelstep == 1)
            {
                if (ad.isInterstitialReady())
                {
                    levelstep = 5;
                    ad.showInterstitial();
                }
                else
                {
                    ad.loadInterstitial();

                }


            }
            else if (levelstep == 5)
            {
                levelstep = 4;
            }
            else if (levelstep == 4)
            {
                levelstep = 3;
            }
            else if (levelstep == 3)
            {
                levelstep = 2;
            }
            else if (levelstep == 2)
            {
                levelstep = 1;
            }
        }
    }
    public void onExitapp()
    {
        if (!PlayerPrefs.HasKey("AdFree"))
        {
            // exitstep starts at 2, so the first call only moves it to 1 and the second call
            // tries; after a show, 3→2→1 leaves two calls between tries.
            if (exitstep == 1)
            {
                if (ad.isInterstitialReady())
                {
                    exitstep = 3;
                    ad.showInterstitial();
                }
                else
                {
                    ad.loadInterstitial();

                }


            }
            else if (exitstep == 3)
            {
                exitstep = 2;
            }
            else
            {
                exitstep = 1;
            }
        }
    }
    public void sound()
    {
        if (!PlayerPrefs.HasKey("AdFree"))
        {


            // There is no counter, so every call tries to show or load; so records that one was
            // shown.
            if (ad.isInterstitialReady())
            {
                ad.showInterstitial();
                so = 1;
            }
            else
            {
                ad.loadInterstitial();
            }
        }
    }
    void start()
    {
        timeLeft = 60;
        errortime = false;




    }

    public void REQvidioadd()
    {
        ad.loadRewardedVideo("ca-app-pub-0000000000000000/0000000002");


    }
    public void vidioadd()
    {
        if (PlayerPrefs.HasKey("AdFree"))
        {
            return;
        }
        // If no video is ready, this call only starts a load. The user must call again once it has
        // loaded, because onRewardedVideoEvent does not show it.
        if (ad.isRewardedVideoReady())
        {
            ad.showRewardedVideo();
        }
        else
        {
            ad.loadRewardedVideo("ca-app-pub-0000000000000000/0000000002");

        }

    }

    void errorrrr()
    {
        StartCoroutine(ErrorDelay());
    }
    /// <summary>
    /// Sets errortime after 10 s; running it again does not clear the flag first.
    /// </summary>
    IEnumerator ErrorDelay()
    {
        print(Time.time);
        yield return new WaitForSeconds(10f);

        errortime = true;
    }
    private void show_baner()
    {
        Admob.Instance().showBannerRelative(AdSize.SmartBanner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
    }
    private void onInterstitialEvent(string eventName, string msg)
    {
        Debug.Log("handler onAdmobEvent---" + eventName + "   " + msg);
        // Every interstitial load from any trigger ends in an immediate show.
        if (eventName == AdmobEvent.onAdLoaded)
        {
            Admob.Instance().showInterstitial();
        }
    }

    private void onBannerEvent(string eventName, string msg)
    {
        Debug.Log("handler onAdmobBannerEvent---" + eventName + "   " + msg);
    }

    private void onRewardedVideoEvent(string eventName, string msg)
    {
        Debug.Log("handler onRewardedVideoEvent---" + eventName + "   " + msg);
        // onRewarded grants the reward through Sucsessful. onAdClosed comes separately, closes the
        // panel with x() and requests the next video, so a video is reloaded after each close
        // whether or not it was rewarded.
        if (eventName == "onRewarded")
        {
            Specialads.GetComponent<Rewaedpanalclick>().Sucsessful();
            
        }
        if (eventName == "onAdClosed")
        {
            Specialads.GetComponent<Rewaedpanalclick>().x();
            REQvidioadd();

        }
        if (eventName == "onAdFailedToLoad")
        {
            
            if (errortime)
            {
                aderror++;
                // Worked example: with errortime true, failures raise aderror to 1, 2, 3. The
                // panel slides in only at 3, and each later failure sets slidein again.
                if (aderror > 2)
                {
                    erroe.GetComponent<Animator>().SetBool("slidein", true);
                }
            }

        }
    }

    private void onNativeBannerEvent(string eventName, string msg)
    {
        Debug.Log("handler onAdmobNativeBannerEvent---" + eventName + "   " + msg);
    }
}
