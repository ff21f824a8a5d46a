/*
 * Pressing clears the MenuOn preference to 0 and plays a click; releasing hides Arrow and
 * BackLevels and reactivates every entry in objects.
 */
using UnityEngine;

public class BackInMenuButton : MonoBehaviour
{

    public GameObject[] objects;
    public GameObject Arrow, BackLevels;
    public AudioSource Audio;

    void OnMouseUp()
    {
        Arrow.SetActive(false);
        BackLevels.SetActive(false);
        for (int i = 0; i < objects.Length; i++)
        {
            objects[i].SetActive(true);
        }
    }
    void OnMouseDown()
     {
        PlayerPrefs.SetInt("MenuOn", 0);
        Audio.Play();
      }
}
