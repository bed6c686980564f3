/*
 * Exercises the ad triggers, the ad-free key, the ad error panel, two-finger touch and the home
 * button on a freshly built scene. Opened counts interstitial openings on the current Admob
 * instance, so it must be called after any Admob.Reset. Fingers feeds two touches through one
 * frame.
 */
using System.Collections.Generic;
using admob;
using UnityEngine;
using Xunit;

public class AdTouchTests : SceneTest
{
    /// <summary>
    /// Looked up on every use, so after Load it returns the rebuilt scene's component.
    /// </summary>
    static admobdemo Ads
    {
        get { return Get<admobdemo>("Ads"); }
    }

    /// <summary>How many interstitials opened after each call.</summary>
    static List<int> Opened(System.Action call, int times)
    {
        int opened = 0;
        Admob.Instance().interstitialEventHandler += (eventName, msg) => { if (eventName == "onAdOpened") opened++; };
        List<int> counts = new List<int>();
        for (int i = 0; i < times; i++)
        {
            call();
            counts.Add(opened);
        }
        return counts;
    }

    [Fact]
    public void InterstitialsArePacedByEachTrigger()
    {
        Assert.Equal(new[] { 0, 1, 2 }, Opened(Ads.refresh, 3));
        // Load rebuilds the scene between triggers but keeps the Admob instance, along with its
        // ready state and the handlers added earlier.
        Load();
        Assert.Equal(new[] { 0, 0, 1 }, Opened(Ads.level, 3));
        Load();
        Assert.Equal(new[] { 0, 1 }, Opened(Ads.onExitapp, 2));
        Load();
        Assert.Equal(new[] { 1 }, Opened(Ads.sound, 1));
    }

    [Fact]
    public void NoAdRunsWhenTheAdFreeKeyIsPresent()
    {
        // Set before Reset and Load, since the constructor already built a scene with empty prefs.
        PlayerPrefs.SetInt("AdFree", 1);
        Admob.Reset();
        Load();
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0 }, Opened(() => { Ads.refresh(); Ads.level(); Ads.onExitapp(); Ads.sound(); Ads.vidioadd(); }, 7));
        Assert.True(Active("Stomach lock"));
    }

    [Fact]
    public void TheErrorPanelSlidesInOnTheThirdFailedLoadPastTenSeconds()
    {
        Admob.noFill = true;
        Load();
        for (int i = 0; i < 3; i++)
        {
            Ads.vidioadd();
        }
        Assert.False(AnimatorBool("Ad error panel", "slidein"));

        // 10 / 0.02 is 500, so these 501 frames move the clock 10.02 seconds.
        for (int i = 0; i < 10 / Step + 1; i++)
        {
            Engine.Frame(Step);
        }
        Ads.vidioadd();
        Ads.vidioadd();
        Assert.False(AnimatorBool("Ad error panel", "slidein"));
        Ads.vidioadd();
        Assert.True(AnimatorBool("Ad error panel", "slidein"));
    }

    static void Fingers(TouchPhase phase, Vector2 first, Vector2 second, Vector2 delta)
    {
        Input.touches = new Touch[] {
            new Touch { phase = phase, position = first, deltaPosition = delta },
            new Touch { phase = phase, position = second, deltaPosition = delta }
        };
        Engine.Frame(Step);
    }

    [Fact]
    public void PinchingZoomsTheCutByTheFingersDistanceRatio()
    {
        Fingers(TouchPhase.Began, new Vector2(100, 100), new Vector2(300, 100), new Vector2(0, 0));
        // The fingers go from 200 to 300 apart, so the expected scale is 300 / 200 = 1.5.
        Fingers(TouchPhase.Moved, new Vector2(50, 100), new Vector2(350, 100), new Vector2(-50, 0));

        Assert.Equal(1.5f, Get<Transform>("Villi").localScale.x, 4);
    }

    [Fact]
    public void TwoFingersMovingTogetherDragTheCut()
    {
        Fingers(TouchPhase.Began, new Vector2(100, 100), new Vector2(300, 100), new Vector2(0, 0));
        // The fingers stay 200 apart, so the scale stays 1. The expected offset is the delta times
        // Step: 50 * 0.02 = 1 and 20 * 0.02 = 0.4.
        Fingers(TouchPhase.Moved, new Vector2(150, 120), new Vector2(350, 120), new Vector2(50, 20));

        Transform villi = Get<Transform>("Villi");
        Assert.Equal(50 * Step, villi.localPosition.x, 4);
        Assert.Equal(20 * Step, villi.localPosition.y, 4);
        Assert.Equal(1f, villi.localScale.x, 4);
    }

    [Fact]
    public void HomeReloadsTheScene()
    {
        // Kept to show that home replaces the Game object after one frame.
        GameObject game = Find("Game");
        Game.setobjdetails("Liver");
        Game.hide();
        Game.home();
        Engine.Frame(Step);

        Assert.NotSame(game, Find("Game"));
        Assert.True(Active("Liver"));
        Assert.True(Get<knowobjects>("Liver").ACTIVE);
    }
}
