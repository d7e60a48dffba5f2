/// <summary>
/// Networks AdsConfig may list; Monotization builds an ad only for Facebook.
/// </summary>
public enum NetworkType
{
    Facebook,
    Airpush,
    UnityAd,
    ChartBoost,
    StartaApp
}
