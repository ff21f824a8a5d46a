/*
 * Each frame subtracts the frame time from the PlayBounus TimeFORTimer and shows the whole seconds
 * on SpriteTimer's Text. When the text starts with 0, it enables TimeUpSound and disables
 * MoveWhile. Once the value had already reached zero, it reloads scene 0.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class TimerBonus : MonoBehaviour
{

    public PlayBounus ButtonPlay;
    public MoveWhile MoveWhile;
    public GameObject SpriteTimer;
    public TimeUpSound TimeUpSound;
    public float timer;
    public string timerr;

    void Update()
    {
        float timeBefore = ButtonPlay.GetComponent<PlayBounus>().TimeFORTimer;
        ButtonPlay.GetComponent<PlayBounus>().TimeFORTimer = ButtonPlay.GetComponent<PlayBounus>().TimeFORTimer - Time.deltaTime;
        timer = ButtonPlay.GetComponent<PlayBounus>().TimeFORTimer;
        timerr = Convert.ToString(timer);
        // The value is truncated, not rounded: 45.678 shows "45" and 7.3 shows "7". Exactly 10, or
        // 100 or more, leaves the text unchanged.
        if(timer > 10 && timer < 100)
        {
        SpriteTimer.GetComponent<Text>().text = timerr.Remove(2, timerr.Length - 2);
        }
        if(timer < 10)
        {
        SpriteTimer.GetComponent<Text>().text = timerr.Remove(1, timerr.Length - 1);
        }
        if (timerr.Remove(1, timerr.Length - 1) == "0")
        {
            TimeUpSound.enabled = true;
            MoveWhile.enabled = false;
        }
        // This tests the value from before this frame's subtraction. For example, 0.01 minus 0.02
        // gives -0.01 with no load, and the next frame loads.
        if(timeBefore <= 0)
        {
            SceneManager.LoadScene(0);
        }
    }
}
