/// <summary>
/// Like IAds plus HideAds; the example loads, checks availability, then shows.
/// </summary>
public interface IAds_Banner
{
    void LoadAds();
    void ShowAds();
    void HideAds();
    bool IsAviableIntersitial();
}
