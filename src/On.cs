/*
 * Counterpart of Off: clicking sets MainS to 1, shows Off and hides Onn; Update applies this every
 * frame while MainS is 1.
 */
using UnityEngine;

public class On : MonoBehaviour
{
    public GameObject Off;
    public GameObject Onn;
    
  void OnMouseDown()
    {
        Off.SetActive(true);
        Onn.SetActive(false);
        PlayerPrefs.SetInt("MainS", 1);
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("MainS") == 1)
        {
            Off.SetActive(true);
            Onn.SetActive(false);
        }
    }
}
