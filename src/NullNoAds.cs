using UnityEngine;

public class NullNoAds : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {
        // This overwrites the stored "Ads" value with 0 every time this object wakes.
        PlayerPrefs.SetInt("Ads", 0);
       
    }
}
