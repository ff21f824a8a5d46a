/*
 * Plays the assigned audio source once when this object starts.
 */
using UnityEngine;

public class TimeUpSound : MonoBehaviour
{
    public AudioSource Audio;

    void Start()
    {
        Audio.Play();
    }

}
