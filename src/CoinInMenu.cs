using UnityEngine;
using UnityEngine.UI;
using System;
public class CoinInMenu : MonoBehaviour
{

	// Update is called once per frame
	void Update ()
    {

        // Read every frame so purchases show at once in the menu.
        string ss = Convert.ToString(PlayerPrefs.GetInt("Coins"));
        gameObject.GetComponent<Text>().text = ss;

    }
}
