using UnityEngine;
using UnityEngine.UI;
using System;
public class CoinInMenu : MonoBehaviour
{

	// Update is called once per frame
	void Update ()
    {

        // Read every frame so purchases show at once in the menu.
        gameObject.GetComponent<Text>().text = Convert.ToString(PlayerPrefs.GetInt("Coins"));

    }
}
