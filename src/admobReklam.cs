/*
 * When one of five named scenes starts, this requests an AdMob interstitial through the Prime31
 * plugin and starts a coroutine that waits for the ad and shows it. The public methods load scenes
 * by name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class admobReklam : MonoBehaviour {

    void Start()
    {
        // Each check compares the current scene name, so a scene outside these five starts no
        // request and no coroutine.
        if (Application.loadedLevelName == "menu")
        {
            Prime31.AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
            StartCoroutine(ReklamGetir());
        }
        if (Application.loadedLevelName == "sahne")
        {
            Prime31.AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
            StartCoroutine(ReklamGetir());
        }
        if (Application.loadedLevelName == "sahne1")
        {
            Prime31.AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
            StartCoroutine(ReklamGetir());
        }
        if (Application.loadedLevelName == "sahne2")
        {
            Prime31.AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
            StartCoroutine(ReklamGetir());
        }
        if (Application.loadedLevelName == "sahne3")
        {
            Prime31.AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
            StartCoroutine(ReklamGetir());
        }

    }
   


    IEnumerator ReklamGetir()
    {
        // The loop polls about once per second and has no timeout, so it keeps waiting until the
        // plugin reports the ad ready.
        bool wait = true;

        Prime31.AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        while (wait)
        {
            wait = !Prime31.AdMob.isInterstitialReady();
            yield return new WaitForSeconds(1.0f);
        }

        // The loop only exits once wait is false, so this branch is always taken.
        if (!wait)
        {
            Prime31.AdMob.displayInterstitial();
        }

        Debug.Log("tma ekran reklam");
    }



    /// <summary>
    /// Each of these methods loads a scene whose own Start decides whether to request an ad.
    /// </summary>
    public void sahne()
    {
        Application.LoadLevel("sahne");
        
    }

    public void sahne1()
    {
        Application.LoadLevel("sahne1");
    }

    public void sahne2()
    {
        Application.LoadLevel("sahne2");
    }
    
    public void sahne3()
    {
        Application.LoadLevel("sahne3");
    }

    public void menu()
    {
        Application.LoadLevel("menu");
    }
}
