// Plays Unity's part: makes the scene, calls Start once, then Update once a frame, one frame an
// argument (1: pause menu open).
using System.Reflection;
using UnityEngine;

GameObject pause = new GameObject("Pause");
GameObject player = new GameObject("Player");
player.AddComponent<Animator>();
ads adsScript = player.AddComponent<ads>();
adsScript.pause = pause;
MonoBehaviour[] scripts = { player.AddComponent<anim>(), adsScript };
Call(scripts, "Start");
N_FacebookAds_Banner banner = N_FacebookAds_Banner.Instance(player);
banner.LoadAds();
if (banner.IsAviableIntersitial())
{
    banner.ShowAds();
}
foreach (string frame in args)
{
    pause.SetActive(frame == "1");
    Call(scripts, "Update");
}

static void Call(MonoBehaviour[] scripts, string method)
{
    foreach (MonoBehaviour script in scripts)
    {
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }
}
