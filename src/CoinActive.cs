/*
 * Reactivates twenty-five assigned coin objects whenever any collider enters this object's
 * trigger. The entering collider is not checked, so any physics object that reaches the trigger
 * sets it off.
 */
using UnityEngine;
using UnityEngine.UI;
public class CoinActive : MonoBehaviour {
    /// <summary>
    /// Each of the twenty-five slots must be assigned in the Inspector; an empty one throws at its
    /// SetActive call, and the coins listed after it stay inactive.
    /// </summary>
    public GameObject coin1, coin2, coin3, coin4, coin5, coin6, coin7, coin8, coin9, coin10, coin11, coin12, coin13, coin14, coin15, coin16, coin17, coin18, coin19, coin20, coin21, coin22, coin23, coin24, coin25;

    void OnTriggerEnter(Collider other)
    {
        coin1.SetActive(true);
        coin2.SetActive(true);
        coin3.SetActive(true);
        coin4.SetActive(true);
        coin5.SetActive(true);
        coin6.SetActive(true);
        coin7.SetActive(true);
        coin8.SetActive(true);
        coin9.SetActive(true);
        coin10.SetActive(true);
        coin11.SetActive(true);
        coin12.SetActive(true);
        coin13.SetActive(true);
        coin14.SetActive(true);
        coin15.SetActive(true);
        coin16.SetActive(true);
        coin17.SetActive(true);
        coin18.SetActive(true);
        coin19.SetActive(true);
        coin20.SetActive(true);
        coin21.SetActive(true);
        coin22.SetActive(true);
        coin23.SetActive(true);
        coin24.SetActive(true);
        coin25.SetActive(true);
      }
}
