/*
 * Sets UnlockLvl11 through UnlockLvl15 to 0 on start; UpdateCheck reads 0 as locked.
 */
using UnityEngine;

public class Lockk : MonoBehaviour
{

	void Start ()
    {
        PlayerPrefs.SetInt("UnlockLvl11", 0);
        PlayerPrefs.SetInt("UnlockLvl12", 0);
        PlayerPrefs.SetInt("UnlockLvl13", 0);
        PlayerPrefs.SetInt("UnlockLvl14", 0);
        PlayerPrefs.SetInt("UnlockLvl15", 0);

    }
}
