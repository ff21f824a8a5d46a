/*
 * Counts the level timer down by frame time in ButtonPlay.TimeFORTimer and shows the whole seconds
 * as text. In the last second it stops the coin rotation and movement and enables the time-up
 * sound and ad components. Once the time reaches zero, it reloads the scene numbered by
 * ButtonPlay.index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
public class TimerReload : MonoBehaviour {
    public ButtonPlay ButtonPlay;
    public MoveWhile MoveWhile;
    public AudioSource Audio;
    public GameObject SpriteTimer;
    public TimeUpSound TimeUpSound;
    public ShowAd AdCounter;
    public RotCoin rotsphere;

    public float timer;
    public string timerr;

    // Update is called once per frame
    void Update()
    {
        
        // timeBefore holds the time before this frame's subtraction, so the reload below waits one
        // frame after the time-up branch.
        float timeBefore = ButtonPlay.GetComponent<ButtonPlay>().TimeFORTimer;
        ButtonPlay.GetComponent<ButtonPlay>().TimeFORTimer -= Time.deltaTime;
        timer = ButtonPlay.GetComponent<ButtonPlay>().TimeFORTimer;
        timerr = Convert.ToString(timer);
        if (timer > 10 && timer < 100)
        {
            // Keeps only the first two characters; for example, 45.317 is shown as 45.
            SpriteTimer.GetComponent<Text>().text = timerr.Remove(2, timerr.Length - 2);
        }
        if (timer < 10)
        {

            SpriteTimer.GetComponent<Text>().text = timerr.Remove(1, timerr.Length - 1);
        }

        // Matches only while the time is from 0 up to 1, for example 0.42; negative values start
        // with a minus sign, so they no longer match.
        if (timerr.Remove(1, timerr.Length - 1) == "0")
        {
            rotsphere.GetComponent<RotCoin>().enabled = false;
            TimeUpSound.enabled = true;
            MoveWhile.enabled = false;
            AdCounter.GetComponent<ShowAd>().enabled = true;


        }
        if (timeBefore <= 0)
        {
            
            SceneManager.LoadScene(ButtonPlay.GetComponent<ButtonPlay>().index);
        }
    }

}
