// Stand-in for the game's ad service script: no ad network. It loads an interstitial when asked,
// shows it when one is loaded, and says so through Engine.Record.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    private static GoogleMobileAdsDemoScript instance;
    private bool loaded;

    public static GoogleMobileAdsDemoScript Instance
    {
        get
        {
            // AddComponent runs Awake at once, which assigns instance before it is returned.
            if (instance == null)
            {
                GameObject adObj = new GameObject("GoogleMobileAdsDemoScript");
                adObj.AddComponent<GoogleMobileAdsDemoScript>();
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
        RequestInterstitial();
    }

    public void RequestInterstitial()
    {
        loaded = true;
        Engine.Record("ad interstitial loaded");
    }

    public void ShowInterstitial()
    {
        Engine.Record(loaded ? "ad interstitial shown" : "ad interstitial not loaded");
        loaded = false;
    }
}
