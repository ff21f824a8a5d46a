/*
 * Handles a click on the confirm button of a coin purchase. When the stage index from ButtonPlay
 * is 11 to 15 and the saved coins cover that stage's price, it plays the unlock sound and sets
 * UnlockLvlN to 1. It then deducts the price, refreshes the coin text and hides the YES and NO
 * buttons. Prices rise by 500 per stage, from 1000 for stage 11 to 3000 for stage 15.
 */
using UnityEngine;
using UnityEngine.UI;

public class Yes : MonoBehaviour
{
    public AudioSource UnlockSound;
    public ButtonPlay Buttonplay;
    public GameObject ButtonPlay;
    public GameObject Lock;
    public GameObject GameObject;
    public GameObject CoinOMeter;
    public GameObject Timer;
    public GameObject ScoreText;
    public GameObject YES;
    public GameObject NO;

    /// <summary>
    /// Each check compares the one index value, so at most one purchase happens per click. With too
    /// few coins nothing changes and both buttons stay visible.
    /// </summary>
    void OnMouseDown()
    {
        if (PlayerPrefs.GetInt("Coins")>=1000 && Buttonplay.GetComponent<ButtonPlay>().index == 11)
        {
            UnlockSound.Play();
            PlayerPrefs.SetInt("UnlockLvl11", 1);
            // The coin count is read again for the write, so 1200 coins spent on stage 11 leaves
            // 200 stored and shown.
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 1000);
            CoinOMeter.GetComponent<Text>().text = System.Convert.ToString(PlayerPrefs.GetInt("Coins"));
            YES.SetActive(false);
            NO.SetActive(false);
            
        }
        if (PlayerPrefs.GetInt("Coins") >= 1500 && Buttonplay.GetComponent<ButtonPlay>().index == 12)
        {
            UnlockSound.Play();
            PlayerPrefs.SetInt("UnlockLvl12", 1);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 1500);
            CoinOMeter.GetComponent<Text>().text = System.Convert.ToString(PlayerPrefs.GetInt("Coins"));
            YES.SetActive(false);
            NO.SetActive(false);
         
        }
        if (PlayerPrefs.GetInt("Coins") >= 2000 && Buttonplay.GetComponent<ButtonPlay>().index == 13)
        {
            UnlockSound.Play();
            PlayerPrefs.SetInt("UnlockLvl13", 1);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 2000);
            CoinOMeter.GetComponent<Text>().text = System.Convert.ToString(PlayerPrefs.GetInt("Coins"));
            YES.SetActive(false);
            NO.SetActive(false);

        }
        if (PlayerPrefs.GetInt("Coins") >= 2500 && Buttonplay.GetComponent<ButtonPlay>().index == 14)
        {
            UnlockSound.Play();
            PlayerPrefs.SetInt("UnlockLvl14", 1);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 2500);
            CoinOMeter.GetComponent<Text>().text = System.Convert.ToString(PlayerPrefs.GetInt("Coins"));
            YES.SetActive(false);
            NO.SetActive(false);

        }
        if (PlayerPrefs.GetInt("Coins") >= 3000 && Buttonplay.GetComponent<ButtonPlay>().index == 15)
        {
            UnlockSound.Play();
            PlayerPrefs.SetInt("UnlockLvl15", 1);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 3000);
            CoinOMeter.GetComponent<Text>().text = System.Convert.ToString(PlayerPrefs.GetInt("Coins"));
            YES.SetActive(false);
            NO.SetActive(false);

        }
    }
}
