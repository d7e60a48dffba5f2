/*
 * Creates one shared FbLogger on first use and initializes the Audience Network SDK only while it
 * reports not yet initialized.
 */
using AudienceNetwork;

public class FbLogger
{
    private static FbLogger _instance;

    public static FbLogger Instance()
    {
        if (_instance == null)
        {
            _instance = new FbLogger();
        }
        return _instance;
    }

    public void IniFacebook()
    {
        if (!AudienceNetworkAds.IsInitialized())
        {
            AudienceNetworkAds.Initialize();
        }
    }
}
