/// <summary>
/// Ad network contract: Monotization loads each network, then shows the first one reporting
/// availability.
/// </summary>
public interface IAds
{
    void LoadAds();
    void ShowAds();
    bool IsAviableIntersitial();
}
