/*
 * Handles a click on a locked level whose number comes from ButtonPlay.index, for levels 11 to 15.
 * If the saved Coins total reaches that level's price, it plays the yes sound, shows the YES and
 * NO choices, hides the lock and enables the Yes component. Otherwise it plays the no sound. No
 * coins are spent here. Start hides the timer and the score display while the level is locked.
 */
using UnityEngine;

public class Lock11 : MonoBehaviour
{

    public AudioSource NoSound, YesSound;
    public ButtonPlay Buttonplay;
    public GameObject ButtonPlay;
    public GameObject Lock;
    public GameObject GameObject;
    public GameObject CoinOMeter;
    public GameObject Timer;
    public GameObject ScoreText;
    public GameObject YES;
    public GameObject NO;

    void Start()
    {

        Timer.SetActive(false);
        ScoreText.SetActive(false);

    }

    void OnMouseDown()
    {
        // Prices rise by 500 per level, from 1000 for level 11 to 3000 for level 15. Example: with
        // 1800 coins, level 12 (1500) passes, while level 13 (2000) plays the no sound. Any other
        // index matches no branch, and the click does nothing.
        if (PlayerPrefs.GetInt("Coins") >= 1000 && Buttonplay.GetComponent<ButtonPlay>().index == 11)
        {
            YesSound.Play();
            YES.SetActive(true);
            NO.SetActive(true);
            Lock.SetActive(false);
            YES.GetComponent<Yes>().enabled = true;

        }
        if (PlayerPrefs.GetInt("Coins") < 1000 && Buttonplay.GetComponent<ButtonPlay>().index == 11)
        {
            NoSound.Play();
        }



        if (PlayerPrefs.GetInt("Coins") >= 1500 && Buttonplay.GetComponent<ButtonPlay>().index == 12)
        {
            YesSound.Play();
            YES.SetActive(true);
            NO.SetActive(true);
            Lock.SetActive(false);
            YES.GetComponent<Yes>().enabled = true;
        }
        if (PlayerPrefs.GetInt("Coins") < 1500 && Buttonplay.GetComponent<ButtonPlay>().index == 12)
        {

            NoSound.Play();
        }



        if (PlayerPrefs.GetInt("Coins") >= 2000 && Buttonplay.GetComponent<ButtonPlay>().index == 13)
        {
            YesSound.Play();
            YES.SetActive(true);
            NO.SetActive(true);
            Lock.SetActive(false);
            YES.GetComponent<Yes>().enabled = true;
        }
        if (PlayerPrefs.GetInt("Coins") < 2000 && Buttonplay.GetComponent<ButtonPlay>().index == 13)
        {

            NoSound.Play();
        }



        if (PlayerPrefs.GetInt("Coins") >= 2500 && Buttonplay.GetComponent<ButtonPlay>().index == 14)
        {
            YesSound.Play();
            YES.SetActive(true);
            NO.SetActive(true);
            Lock.SetActive(false);
            YES.GetComponent<Yes>().enabled = true;
        }
        if (PlayerPrefs.GetInt("Coins") < 2500 && Buttonplay.GetComponent<ButtonPlay>().index == 14)
        {

            NoSound.Play();
        }


        if (PlayerPrefs.GetInt("Coins") >= 3000 && Buttonplay.GetComponent<ButtonPlay>().index == 15)
        {
            YesSound.Play();
            YES.SetActive(true);
            NO.SetActive(true);
            Lock.SetActive(false);
            YES.GetComponent<Yes>().enabled = true;
        }
        if (PlayerPrefs.GetInt("Coins") < 3000 && Buttonplay.GetComponent<ButtonPlay>().index == 15)
        {

            NoSound.Play();
        }


    }
}
