/*
 * Survives scene loads, quits the app on Escape (the Android back button), and resets the MainS
 * and MenuOn keys to 0 on exit.
 */
using UnityEngine;

public class Quit : MonoBehaviour
{
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
    void OnApplicationQuit () {
        PlayerPrefs.SetInt("MainS", 0);
        PlayerPrefs.SetInt("MenuOn", 0);
	}
}
