/*
 * Each press plays Sound once through this object's AudioSource, so quick presses can overlap.
 */
using UnityEngine;

public class PlaySoundOnTap : MonoBehaviour
{
    public AudioClip Sound;

    AudioSource NEWaudio;

    void OnMouseDown()
    {

        NEWaudio = GetComponent<AudioSource>();
        NEWaudio.PlayOneShot(Sound);

    }
}
