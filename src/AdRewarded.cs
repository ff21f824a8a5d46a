/*
 * Initializes Unity Ads in Awake when the platform supports it. A click on this object's collider
 * shows the "rewardedVideo" placement if it is ready, and HandleShowResult adds 100 to the saved
 * Coins count only when playback reaches the end.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdRewarded : MonoBehaviour
{
    private void Awake()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_GAME_ID", false);
        }
    }

    private void OnMouseDown()
    {
       ShowRewardedAd();
    }

    public void ShowRewardedAd()
    {
        // If the placement is not ready, the click does nothing and no later attempt is queued.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // A missing Coins key reads as 0, so a first reward saves 100.
                PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 100);
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
