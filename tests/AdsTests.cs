/*
 * Tests check the ad network list, the Facebook interstitial and banner wrappers, the pause-menu
 * ad script and the anim component. Output captures what an action writes to the console, and Call
 * runs private Unity lifecycle methods such as Start and Update by reflection. Tests that change a
 * static AdsConfig ID put the saved value back at the end.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AdsTests
{
    /// <summary>
    /// Returns everything the action wrote, then puts the previous console writer back.
    /// </summary>
    private static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        action();
        Console.SetOut(console);
        return output.ToString();
    }

    /// <summary>
    /// Invokes a private, parameterless instance method by name.
    /// </summary>
    private static void Call(object script, string method)
    {
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    [Fact]
    public void NetWorksGivesTheFiveNetworksInANewListEachCall()
    {
        // Clearing the returned list and then reading it again shows that each call builds a fresh
        // list.
        AdsConfig.NetWorks().Clear();
        Assert.Equal(new[] { NetworkType.Facebook, NetworkType.Airpush, NetworkType.UnityAd, NetworkType.ChartBoost, NetworkType.StartaApp }, AdsConfig.NetWorks());
    }

    [Fact]
    public void InterstitialIsKeptFromLoadUntilShown()
    {
        N_FacebookAds ad = N_FacebookAds.Instance(new GameObject("Test"));
        // Clearing hasAd means the test starts with no interstitial held.
        ad.hasAd = false;
        string id = AdsConfig.FacebookAdID;
        ad.LoadAds();
        Assert.True(ad.IsAviableIntersitial());
        // With an empty ID, loading again keeps the ad that is already loaded. After it is shown,
        // the same load leaves none.
        AdsConfig.FacebookAdID = "";
        ad.LoadAds();
        Assert.True(ad.IsAviableIntersitial());
        Assert.Contains("Interstitial shown", Output(ad.ShowAds));
        Assert.False(ad.IsAviableIntersitial());
        ad.LoadAds();
        Assert.False(ad.IsAviableIntersitial());
        AdsConfig.FacebookAdID = id;
    }

    [Fact]
    public void BannerIsAvailableFromLoadUntilShown()
    {
        N_FacebookAds_Banner banner = N_FacebookAds_Banner.Instance(new GameObject("Test"));
        banner.hasAd = false;
        string id = AdsConfig.FacebookBannerID;
        banner.LoadAds();
        Assert.True(banner.IsAviableIntersitial());
        Assert.Contains("Banner shown at 100", Output(banner.ShowAds));
        Assert.False(banner.IsAviableIntersitial());
        // With an empty banner ID, a load disposes of the banner instead of loading one.
        AdsConfig.FacebookBannerID = "";
        Assert.Contains("Banner disposed", Output(banner.LoadAds));
        Assert.False(banner.IsAviableIntersitial());
        AdsConfig.FacebookBannerID = id;
    }

    [Fact]
    public void PauseMenuShowsAnInterstitialOnEachOpeningAfterALoad()
    {
        N_FacebookAds.Instance(new GameObject("Test")).hasAd = false;
        GameObject pause = new GameObject("Pause");
        ads script = new GameObject("Player").AddComponent<ads>();
        script.pause = pause;
        string output = Output(() =>
        {
            Call(script, "Start");
            // Each value sets the pause object's state for one frame before Update runs.
            foreach (bool open in new[] { true, false, false, true, true, false, true })
            {
                pause.SetActive(open);
                Call(script, "Update");
            }
        });
        // Splitting on the message gives one more piece than the number of times it appears.
        Assert.Equal(2, output.Split("Interstitial shown").Length - 1);
    }

    [Fact]
    public void AnimTakesTheAnimatorOfItsGameObject()
    {
        GameObject player = new GameObject("Player");
        Animator animator = player.AddComponent<Animator>();
        anim withAnimator = player.AddComponent<anim>();
        anim without = new GameObject("Empty").AddComponent<anim>();
        Call(withAnimator, "Start");
        Call(without, "Start");
        // Reads the private animator field that Start fills.
        FieldInfo field = typeof(anim).GetField("animator", BindingFlags.Instance | BindingFlags.NonPublic);
        Assert.Same(animator, field.GetValue(withAnimator));
        Assert.Null(field.GetValue(without));
    }
}
