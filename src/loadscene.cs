/*
 * Shows an AdMob ad, turns on the loading object, then starts loading the named scene
 * asynchronously; LoadLevel uses an interstitial ad and reset uses a rewarded video.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class loadscene : MonoBehaviour
{ public GameObject loading;
    public void LoadLevel (string name )
    {
        AdmobManager.instance.ShowInterstitialAd();
        loading.SetActive(true);
        SceneManager.LoadSceneAsync(name);
    }
    public void reset(string name)
    {
        AdmobManager.instance.ShowRewardedVideoAd();
        loading.SetActive(true);
        SceneManager.LoadSceneAsync(name);
    }

}
