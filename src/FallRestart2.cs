/*
 * When another collider enters this trigger, the game goes back to its start state. The trigger
 * counts toward a full-screen ad unless the Ads key is 1, which Purchaser sets. It plays a sound,
 * puts the player upright at the Position object, disables MoveWhile, and swaps the in-run UI for
 * the menu objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class FallRestart2 : MonoBehaviour
{
    /// <summary>
    /// Number of triggers since the last ad. PlayerPrefs AdCounter holds the value from before each
    /// increment.
    /// </summary>
    public int a;
    public ButtonPlay Buttonplay;
    public GameObject Player;
    public GameObject Position;
    public MoveWhile MoveWhile;
    public GameObject Logo;
    public GameObject Play;
    public GameObject ScoreText;
    public GameObject CoinOMeter;
    public GameObject CoinSprite;
    public GameObject Tree1;
    public GameObject Tree2;
    public GameObject Tree3;
    public GameObject TimerObject;
    public GameObject Objecttime;
    public GameObject ScoresReward;
    public IndexScore index;
    public GameObject Swipe;
    public Sprite sprite0;
    public AudioClip  Sound;
    AudioSource NEWaudio;
    public GameObject BackInMenu;
    void Awake()
    {
         if (Advertisement.isSupported)
        {
            // The second argument, false, turns test mode off.
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);

        }
    }

    void OnTriggerEnter(Collider other )
    {

        // The value is stored before the increment: starting from a = 0, the sixth trigger stores
        // 5, which the check below matches.
        PlayerPrefs.SetInt("AdCounter", a++);

        if (PlayerPrefs.GetInt("Ads") != 1)
        {
            Debug.Log(PlayerPrefs.GetInt("AdCounter"));
            if (PlayerPrefs.GetInt("AdCounter") == 5)
            {
                if (Advertisement.IsReady() && Advertisement.isInitialized)
                {

                    Advertisement.Show();

                }

            }
            // Wrapping the counter makes an ad attempt happen every sixth trigger. While the Ads
            // key is 1, this reset is skipped and a keeps growing.
            if (a == 6)
            {
                a = 0;
            }
        }
        Swipe.SetActive(false);
        BackInMenu.SetActive(true);
        ScoresReward.SetActive(true);
        Objecttime.SetActive(false);
        TimerObject.SetActive(false);
        
        
        Logo.SetActive(true);
        NEWaudio = GetComponent<AudioSource>();
        NEWaudio.PlayOneShot(Sound, 1);

        // Both angle-axis calls use 0 degrees, so the player ends with the identity rotation.
        Quaternion rotation = Quaternion.AngleAxis(0, Vector3.up);
        Player.transform.rotation = rotation;
        rotation = Quaternion.AngleAxis(0, Vector3.forward);
        Player.transform.rotation = rotation;
        MoveWhile.enabled = false;
        Player.transform.position = Position.transform.position;
        Play.SetActive(true);


        ScoreText.SetActive(false);
        ScoreText.GetComponent<Image>().sprite = sprite0;

        index.GetComponent<IndexScore>().IndexOfScore = 0;

        Tree1.SetActive(true);
        Tree2.SetActive(true);
        Tree3.SetActive(true);

        CoinOMeter.SetActive(true);
        CoinSprite.SetActive(true);


    }
    void OnApplicationQuit()
    {
        PlayerPrefs.SetInt("AdCounter", 0);
    }
}
