using UnityEngine;

public class AEZAKMI : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
        // Overwrites the saved coin total with 10000 whenever this object starts.
        PlayerPrefs.SetInt("Coins", 10000);
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
