/*
 * At scene start, shows the default ad if it is ready, unless the saved Ads value equals 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ShowAd : MonoBehaviour
{
    void Start()
    {
        
        if (PlayerPrefs.GetInt("Ads") != 1)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
        }
    }
}
