/*
 * Plays Audio whenever any collider enters this object's trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FallSound : MonoBehaviour
{
    public AudioSource Audio;

    void OnTriggerEnter(Collider other)
    {
        Audio.Play();
    }
}
