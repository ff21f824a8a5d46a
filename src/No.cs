/*
 * On click, plays a sound, hides the YES and NO objects and shows Lock.
 */
using UnityEngine;
using UnityEngine.UI;

public class No : MonoBehaviour
{
    public GameObject YES;
    public GameObject NO;
    public GameObject Lock;
    public AudioSource Audio;

    void OnMouseDown()
    {
        Audio.Play();
        YES.SetActive(false);
        Lock.SetActive(true);
        NO.SetActive(false);
    }
}
