using UnityEngine;
using UnityEngine.UI;

public class CheckNoAds : MonoBehaviour {
    public GameObject NoAds;
    // Update is called once per frame
    void Update()
    {
        // Only the value 1 hides the button; a missing key reads as 0 and leaves it shown.
        if (PlayerPrefs.GetInt("Ads") == 1)
        {
          NoAds.SetActive(false);

        }
    }
}
