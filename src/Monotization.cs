using UnityEngine;

public class Monotization
{
    private static GameObject _gameObject = new GameObject("Monotization");

    /// <summary>
    /// Only Facebook has an IAds here; the other networks give null and are passed over.
    /// </summary>
    private static IAds Ads(NetworkType network)
    {
        if (network == NetworkType.Facebook)
        {
            return N_FacebookAds.Instance(_gameObject);
        }
        return null;
    }

    public static void LoadAds()
    {
        foreach (NetworkType network in AdsConfig.NetWorks())
        {
            IAds ad = Ads(network);
            if (ad != null)
            {
                ad.LoadAds();
            }
        }
    }

    /// <summary>
    /// Shows the first available ad, and nothing when none has loaded.
    /// </summary>
    public static void ShowAds()
    {
        foreach (NetworkType network in AdsConfig.NetWorks())
        {
            IAds ad = Ads(network);
            if (ad != null && ad.IsAviableIntersitial())
            {
                ad.ShowAds();
                return;
            }
        }
    }
}
