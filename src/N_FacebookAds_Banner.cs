/*
 * Wraps a banner AdView behind IAds_Banner as a shared instance created once by Instance. LoadAds
 * builds the view and registers callbacks, where only the load callback acts by raising hasAd.
 * ShowAds clears that flag and displays the view, and HideAds does nothing.
 */
using UnityEngine;
using AudienceNetwork;

public class N_FacebookAds_Banner : IAds_Banner
{
    public bool hasAd = false;
    private GameObject _gameobject;
    private AdView adView;
    private static N_FacebookAds_Banner _instance;

    public N_FacebookAds_Banner(GameObject gameobject)
    {
        this._gameobject = gameobject;
    }
    public static N_FacebookAds_Banner Instance(GameObject gameObject)
    {
        if (_instance == null)
        {
            _instance = new N_FacebookAds_Banner(gameObject);
            _instance.ini();
        }
        // Unlike the interstitial wrapper, this returns the existing instance without rebinding
        // its GameObject, so callers passing a different object still get a banner registered with
        // the first one.
        return _instance;
    }
    public void ini()
    {
        FbLogger.Instance().IniFacebook();
    }

    private AdPosition currentAdViewPosition;

    public void LoadAds()
    {
        // Each load disposes and replaces the previous AdView. LoadAds must run before ShowAds, since
        // adView is null until then.
        if (adView != null)
        {
            adView.Dispose();
        }
        adView = new AdView(AdsConfig.FacebookBannerID, AdSize.BANNER_HEIGHT_50);
        adView.Register(_gameobject);
        currentAdViewPosition = AdPosition.CUSTOM;
        adView.AdViewDidLoad = delegate ()
        {
            hasAd = true;
        };
        adView.AdViewDidFailWithError = delegate (string error)
        {
        };
        adView.AdViewWillLogImpression = delegate ()
        {
        };
        adView.AdViewDidClick = delegate ()
        {
        };
        adView.LoadAd();
    }

    public void ShowAds()
    {
        hasAd = false;
        adView.Show(100d);
    }

    public void HideAds()
    {
    }

    public bool IsAviableIntersitial()
    {
        return hasAd;
    }
}
