// Stand-in for the Audience Network SDK, which can't run here: no server is asked, and a load
// succeeds when the SDK is initialized and the placement id is not empty.
using System;
using UnityEngine;

namespace AudienceNetwork
{
    public enum AdSize
    {
        BANNER_HEIGHT_50
    }

    public enum AdPosition
    {
        CUSTOM
    }

    public static class AudienceNetworkAds
    {
        private static bool initialized;

        public static void Initialize()
        {
            initialized = true;
        }

        public static bool IsInitialized()
        {
            return initialized;
        }

        /// <summary>
        /// Calls back at once on the caller's thread, where the real SDK fetches an ad over the
        /// network and reports later.
        /// </summary>
        internal static void Load(string placementId, Action didLoad, Action<string> didFail)
        {
            if (!initialized)
            {
                didFail("Audience Network SDK is not initialized");
            }
            else if (string.IsNullOrEmpty(placementId))
            {
                didFail("No placement id");
            }
            else
            {
                didLoad();
            }
        }
    }

    public class InterstitialAd
    {
        private string placementId;
        public Action InterstitialAdDidLoad;
        public Action<string> InterstitialAdDidFailWithError;

        public InterstitialAd(string placementId)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            AudienceNetworkAds.Load(placementId, InterstitialAdDidLoad, InterstitialAdDidFailWithError);
        }

        /// <summary>
        /// Only logs; the real SDK displays the interstitial.
        /// </summary>
        public void Show()
        {
            Debug.Log("Interstitial shown: " + placementId);
        }

        public void Dispose()
        {
        }
    }

    public class AdView
    {
        private string placementId;
        public Action AdViewDidLoad;
        public Action<string> AdViewDidFailWithError;
        public Action AdViewWillLogImpression;
        public Action AdViewDidClick;

        public AdView(string placementId, AdSize size)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            AudienceNetworkAds.Load(placementId, AdViewDidLoad, AdViewDidFailWithError);
        }

        /// <summary>
        /// Only logs the position; no banner is drawn.
        /// </summary>
        public void Show(double y)
        {
            Debug.Log("Banner shown at " + y + ": " + placementId);
        }

        public void Dispose()
        {
            Debug.Log("Banner disposed: " + placementId);
        }
    }
}
