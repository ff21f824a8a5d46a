/*
 * Opens the how-to screen: pressing plays a click, and releasing hides every object in
 * ObjectHowToOff and then shows HowTo.
 */
using UnityEngine;

public class HOWto : MonoBehaviour
{

    public GameObject[] ObjectHowToOff;
    public GameObject HowTo;
    public AudioSource Audio;

    void OnMouseDown()
    {

        Audio.Play();

    }

    void OnMouseUp()
    {
        for (int i = 0; i < ObjectHowToOff.Length; i++)
        {
            ObjectHowToOff[i].SetActive(false);
        }
        HowTo.SetActive(true);
    }
}
