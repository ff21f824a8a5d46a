/*
 * Copies the saved Coins preference into the public Coin field every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class CoinNow : MonoBehaviour {
    public int Coin;

    void Update()
    {

        Coin = PlayerPrefs.GetInt("Coins");
        
    }
}
