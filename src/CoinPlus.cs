/*
 * A collectible coin. On start it shows the saved coin total. When any collider enters its
 * trigger, it plays its sound and particles, adds one to the Coins preference and refreshes the
 * counter text. It then deactivates itself, so each coin counts once until something reactivates
 * it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class CoinPlus : MonoBehaviour {

    public GameObject CoinOMeter;
    public CoinNow CoinNow;
    public AudioSource CoinAudio;
    public ParticleSystem CoinParticle;
   

    string stringOFcoin;

    void Start()
    {
        stringOFcoin = Convert.ToString(PlayerPrefs.GetInt("Coins"));
        CoinOMeter.GetComponent<Text>().text = stringOFcoin;
    }

    void OnTriggerEnter(Collider other)
    {
        CoinAudio.Play();
        CoinParticle.Play();
        CoinNow.GetComponent<CoinNow>().Coin = PlayerPrefs.GetInt("Coins");
        PlayerPrefs.SetInt("Coins", CoinNow.GetComponent<CoinNow>().Coin + 1);
        stringOFcoin = Convert.ToString(PlayerPrefs.GetInt("Coins"));
        CoinOMeter.GetComponent<Text>().text = stringOFcoin;
        gameObject.SetActive(false);
    }
}
