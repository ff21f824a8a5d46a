using UnityEngine;
using UnityEngine.Advertisements;

public class Music : MonoBehaviour
{
    public AudioSource audioa;
    /// <summary>
    /// This is static, so it survives scene loads. Only the first Music to start plays, and any
    /// later one stops its own source and is destroyed.
    /// </summary>
    public static bool started;

    // Use this for initialization
    void Start()
    {



        if (started == false) {
            audioa.Play();
            started = true;
        }
        else
        {
            audioa.Stop();
            // A later copy, from the scene loaded again, goes so that only the first one is kept.
            Destroy(gameObject);
        }

    

    }
    void Awake()
    {
        // Keeps the music object alive across scene changes.
        DontDestroyOnLoad(transform.gameObject);




    }


    // Update is called once per frame
    void Update()
    {
        // This is re-checked every frame, so the music pauses while an ad shows and resumes as
        // soon as the ad ends.
        if (Advertisement.isShowing)
        {
            audioa.Pause();
        }
        if (!Advertisement.isShowing)
        {

            audioa.UnPause();
        }

        // A "MainS" value of 1 mutes all audio and 0 restores it. Any other value leaves the
        // volume as it was.
        if (PlayerPrefs.GetInt("MainS") == 0)
        {
            AudioListener.volume = 1;
        }
        if (PlayerPrefs.GetInt("MainS") == 1)
        {
            AudioListener.volume = 0;
        }
    }
}
