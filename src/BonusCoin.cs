/*
 * At start, writes the saved Coins count into CoinOMeter's Text. When any collider enters this
 * trigger, it plays sound and particles, adds 2 to the saved count, refreshes the text and hides
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class BonusCoin : MonoBehaviour
{

    public GameObject CoinOMeter;
    public CoinNow CoinNow;
    public AudioSource CoinAudio;
    public ParticleSystem CoinParticle;
    private string stringOFcoin;

    private void Start()
    {
        stringOFcoin = System.Convert.ToString(PlayerPrefs.GetInt("Coins"));
        CoinOMeter.GetComponent<Text>().text = stringOFcoin;
    }

    void OnTriggerEnter(Collider other)
    {
        CoinAudio.Play();
        CoinParticle.Play();
        // The stored count passes through CoinNow's Coin field before the write, so a saved 8
        // becomes 10.
        CoinNow.GetComponent<CoinNow>().Coin = PlayerPrefs.GetInt("Coins");
        PlayerPrefs.SetInt("Coins", CoinNow.GetComponent<CoinNow>().Coin + 2);
        stringOFcoin = System.Convert.ToString(PlayerPrefs.GetInt("Coins"));
        CoinOMeter.GetComponent<Text>().text = stringOFcoin;
        gameObject.SetActive(false);
    }

}
