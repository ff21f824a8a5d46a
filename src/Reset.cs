/*
 * Plays a sound when the mouse is pressed on this collider, then reloads build-index scene 0 on
 * release.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Threading;

public class Reset : MonoBehaviour
{
    public AudioClip  Sound;
    AudioSource NEWaudio;

    void OnMouseDown()
    {
        NEWaudio = GetComponent<AudioSource>();
        NEWaudio.PlayOneShot(Sound, 2);
    }

    void OnMouseUp()
    {
        // The main thread blocks for 50 ms before the scene load replaces the current scene.
        Thread.Sleep(50);
        SceneManager.LoadScene(0);

        
    }
}
