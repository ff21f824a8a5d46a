using UnityEngine;

public class HESOYAM : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Overwrites the saved coin total with 10000 whenever this object starts.
        PlayerPrefs.SetInt("Coins", 10000);
    }
}
