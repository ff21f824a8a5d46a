/*
 * When any collider enters this trigger, the RotCoin script and MoveWhile are disabled and the
 * Swipe object is hidden.
 */
using UnityEngine;

public class MoveInTrigger : MonoBehaviour
{
    public MoveWhile MoveWhile;
    public RotCoin rotsphere;
    public GameObject Swipe;
    void OnTriggerEnter(Collider other)
    {
       
            
            rotsphere.GetComponent<RotCoin>().enabled = false;
            MoveWhile.enabled = false;
            Swipe.SetActive(false);

    }
}
