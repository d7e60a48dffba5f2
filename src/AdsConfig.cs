/*
 * Holds static ad settings: NetWorks builds an ordered list of network types, and the string
 * fields hold the identifiers the ad wrappers read, such as FacebookAdID for interstitial loads.
 */
using System.Collections.Generic;
using UnityEngine;

public class AdsConfig : MonoBehaviour {

    /// <summary>
    /// Builds a new list on every call, so a caller can change it without affecting later calls.
    /// </summary>
    public static List<NetworkType> NetWorks()
    {
        List<NetworkType> listNets = new List<NetworkType>();
        listNets.Add(NetworkType.Facebook);
        listNets.Add(NetworkType.Airpush);
        listNets.Add(NetworkType.UnityAd);
        listNets.Add(NetworkType.ChartBoost);
        listNets.Add(NetworkType.StartaApp);
        return listNets;
    }
    public static string FacebookAdID = "YOUR_FACEBOOK_INTERSTITIAL_PLACEMENT_ID";
    public static string FacebookBannerID = "YOUR_FACEBOOK_BANNER_PLACEMENT_ID";
    public static string AirpushAdID = "YOUR_AIRPUSH_APP_ID";
    public static string AirpushAPIKey = "YOUR_AIRPUSH_API_KEY";
    public static string UnityAdAdID = "YOUR_UNITY_ADS_GAME_ID";
    public static string privacyLink = "https://privacy.example/policy";
}
