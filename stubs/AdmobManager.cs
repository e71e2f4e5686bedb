// Stand-in for the ad manager: shows no ad, uses no network, records which ad was asked for.
public class AdmobManager
{
    public static AdmobManager instance = new();
    public string lastAd;

    public void ShowInterstitialAd() { lastAd = "interstitial"; }
    public void ShowRewardedVideoAd() { lastAd = "rewarded video"; }
}
