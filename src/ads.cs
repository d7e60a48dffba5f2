using UnityEngine;

public class ads : MonoBehaviour {

    public GameObject pause;
    bool once1;
    bool once2;

    // Use this for initialization
    void Start () {
        // Both start true, so the first frame runs whichever branch matches the pause state.
        once1 = true;
        once2 = true;
    }
	
	// Update is called once per frame
	void Update () {

        // The paired flags make show run once per entry into pause and load once per exit.
        if (pause.activeSelf && once1)
        {
            show();
            once1 = false;
            once2 = true;
        }
        if (!pause.activeSelf && once2)
        {
            load();
            once2 = false;
            once1 = true;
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
