/*
 * Ties ads to the pause object's state: when it becomes active an ad is shown once, and when it
 * becomes inactive a new ad is loaded once, the two flags alternating so neither repeats each
 * frame.
 */
using UnityEngine;

public class ads : MonoBehaviour {

    public GameObject pause;
    bool canShow;
    bool canLoad;

    // Use this for initialization
    void Start () {
        canShow = true;
        canLoad = true;
    }
	
	// Update is called once per frame
	void Update () {

        if (pause.activeSelf && canShow)
        {
            show();
            canShow = false;
            canLoad = true;
        }
        if (!pause.activeSelf && canLoad)
        {
            load();
            canLoad = false;
            canShow = true;
        }
    }

    public void show()
    {
        Debug.Log("Pause SHOWADSSSSSS");
        Monotization.ShowAds();
    }

    public void load()
    {
        Debug.Log("Pause LOADADSSSSSS");
        Monotization.LoadAds();
    }
}
