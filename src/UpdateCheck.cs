/*
 * Each frame, hides the lock and enables StartVisible on GameObject when the level chosen by
 * ButtonPlay.index, from 11 to 15, has its UnlockLvlN preference set to 1. StartVisible's Start
 * then activates its start button; Start runs only the first time the component is enabled. Lockk
 * resets these flags to 0.
 */
using UnityEngine;

public class UpdateCheck : MonoBehaviour
{

    public GameObject GameObject;
    public GameObject Lock;
    public ButtonPlay Buttonplay;
	
	// Update is called once per frame
	void Update ()
    {
        // Example: index 12 with UnlockLvl12 at 1 unlocks level 12, but the same flag does nothing
        // while index is 11.
        if (PlayerPrefs.GetInt("UnlockLvl11") == 1 && Buttonplay.GetComponent<ButtonPlay>().index == 11)
        {
            Lock.SetActive(false);
            GameObject.GetComponent<StartVisible>().enabled = true;
        }
        if (PlayerPrefs.GetInt("UnlockLvl12") == 1 && Buttonplay.GetComponent<ButtonPlay>().index == 12)
        {
            Lock.SetActive(false);
            GameObject.GetComponent<StartVisible>().enabled = true;
        }
        if (PlayerPrefs.GetInt("UnlockLvl13") == 1 && Buttonplay.GetComponent<ButtonPlay>().index == 13)
        {
            Lock.SetActive(false);
            GameObject.GetComponent<StartVisible>().enabled = true;
        }
        if (PlayerPrefs.GetInt("UnlockLvl14") == 1 && Buttonplay.GetComponent<ButtonPlay>().index == 14)
        {
            Lock.SetActive(false);
            GameObject.GetComponent<StartVisible>().enabled = true;
        }
        if (PlayerPrefs.GetInt("UnlockLvl15") == 1 && Buttonplay.GetComponent<ButtonPlay>().index == 15)
        {
            Lock.SetActive(false);
            GameObject.GetComponent<StartVisible>().enabled = true;
        }
    }
}
