/*
 * At start, when the saved MenuOn flag is 1, every trueObjects entry is turned on and every
 * falseObjects entry off; otherwise nothing changes, including when the key was never saved and
 * reads as 0.
 */
using UnityEngine;

public class MenuOn : MonoBehaviour
{
    public GameObject[] trueObjects;
    public GameObject[] falseObjects;

    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("MenuOn") == 1)
        {
            for (var i = 0; i < this.trueObjects.Length; i++)
            {
                this.trueObjects[i].SetActive(true);
            }
            for (var i = 0; i < this.falseObjects.Length; i++)
            {
                this.falseObjects[i].SetActive(false);
            }
        }
    }
}
