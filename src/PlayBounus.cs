/*
 * Start activates every StartVisible object and deactivates every StartNotVisible one. A press
 * plays Audio. Release enables TimerBonus, toggles the TogVisible and TogNotVisible sets, resets
 * TimeFORTimer from TimeGlobal and enables MoveWhile. TimerBonus then reads and lowers this
 * TimeFORTimer each frame.
 */
using UnityEngine;
using System.Threading;

public class PlayBounus : MonoBehaviour
{

    public int index;
    public GameObject [] StartVisible;
    public GameObject [] StartNotVisible;
    public GameObject [] TogVisible;
    public GameObject [] TogNotVisible;
    public TimerBonus Timer;
    public AudioSource Audio;
    public MoveWhile MoveWhile;
    public float TimeFORTimer;
    public float TimeGlobal;

    private void Start()
    {

        // Empty arrays skip their loops; a null element throws at SetActive.
        for (int StartVisibleCount = 0; StartVisibleCount < StartVisible.Length; StartVisibleCount++)
        {
            StartVisible[StartVisibleCount].SetActive(true); 
        }

        for (int StartNotVisibleCount = 0; StartNotVisibleCount < StartNotVisible.Length; StartNotVisibleCount++)
        {
            StartNotVisible[StartNotVisibleCount].SetActive(false);
        }

    }
    private void OnMouseDown()
    {  
        Audio.Play();
    }

    private void OnMouseUp()
    {
       // Any timer Update runs after this method returns, so it already sees the reset
       // TimeFORTimer.
       Timer.GetComponent<TimerBonus>().enabled = true;

       for (int TogVisibleCount = 0; TogVisibleCount < TogVisible.Length; TogVisibleCount++)
       {
       TogVisible[TogVisibleCount].SetActive(true);
       }

        for (int TogNotVisibleCount = 0; TogNotVisibleCount < TogNotVisible.Length; TogNotVisibleCount++)
        {
            TogNotVisible[TogNotVisibleCount].SetActive(false);
        }     
        TimeFORTimer = TimeGlobal;
        // Blocks Unity's main thread for 50 ms before MoveWhile is enabled.
        Thread.Sleep(50);
        MoveWhile.enabled = true;
    }
}
