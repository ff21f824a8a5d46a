/*
 * A press plays Audio, and the release then turns on every ObjectHowTo entry and hides OffHowTo.
 */
using UnityEngine;

public class OFFhowTo : MonoBehaviour
{
    public GameObject[] ObjectHowTo;
    public GameObject OffHowTo;
    public AudioSource Audio;

    void OnMouseDown()
    {
        Audio.Play();
    }

    void OnMouseUp()
    {

        for (var i = 0; i < this.ObjectHowTo.Length; i++)
        {
            this.ObjectHowTo[i].SetActive(true);
        }
        this.OffHowTo.SetActive(false);

    }
}
