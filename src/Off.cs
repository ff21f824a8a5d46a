/*
 * Clicking sets MainS to 0, hides of and shows on; Update applies the same pairing every frame
 * while MainS stays 0.
 */
using UnityEngine;

public class Off : MonoBehaviour
{
    public GameObject of;
    public GameObject on;

    void OnMouseDown()
    {
        of.SetActive(false);
        on.SetActive(true);
        PlayerPrefs.SetInt("MainS", 0);
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("MainS") == 0)
        {
            of.SetActive(false);
            on.SetActive(true);
        }
    }

}
