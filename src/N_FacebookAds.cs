/*
 * Wraps an interstitial ad behind IAds as a shared instance created lazily. Instance builds it
 * once, starting the logger, and on every call rebinds the GameObject that later loads register
 * with. LoadAds creates a fresh InterstitialAd whose load callback sets hasAd, and ShowAds clears
 * the flag and displays the ad.
 */
using UnityEngine;
using AudienceNetwork;

public class N_FacebookAds : IAds
{
    private InterstitialAd _facebookAd;
    public bool hasAd = false;
    GameObject _gameobject;
    private static N_FacebookAds _instance;
    public N_FacebookAds(GameObject gameobject)
    {
        this._gameobject = gameobject;
    }
    public static N_FacebookAds Instance(GameObject gameObject)
    {
        if (_instance == null)
        {
            _instance = new N_FacebookAds(gameObject);
            _instance.ini();
        }
        _instance.setGameOject(gameObject);
        return _instance;
    }
    public void setGameOject(GameObject gameobject)
    {
        this._gameobject = gameobject;
    }
    public void ini()
    {
        FbLogger.Instance().IniFacebook();
    }
    public void LoadAds()
    {
        // Skips reloading while a loaded ad is still unshown, so a ready interstitial is not
        // discarded.
        if (IsAviableIntersitial())
        {
            return;
        }
        if (_facebookAd != null)
        {
            _facebookAd.Dispose();
        }
        _facebookAd = new InterstitialAd(AdsConfig.FacebookAdID);
        _facebookAd.Register(_gameobject);
        _facebookAd.InterstitialAdDidLoad = delegate ()
        {
            N_FacebookAds.Instance(_gameobject).hasAd = true;
        };
        _facebookAd.InterstitialAdDidFailWithError = delegate (string error)
        {
        };
        _facebookAd.LoadAd();
    }
    public void ShowAds()
    {
        hasAd = false;
        _facebookAd.Show();
         
    }

    public bool IsAviableIntersitial()
    {
        return hasAd;
    }
}
