/*
 * Sets up the pre-play screen for one stage and starts play when clicked. Start shows the menu,
 * coin and reward objects and hides the in-play ones. It then raises the stage's saved TreeTaked
 * value to IndexScore's IndexOfScore when that is higher, and picks one of four sprites for
 * ScoresReward from the saved value. A press plays NEWaudio. Release swaps the two sets of
 * objects, resets TimeFORTimer from TimeGlobal, and enables MoveWhile and RotCoin.
 */
using System.Threading;

using UnityEngine;
using UnityEngine.UI;

public class ButtonPlay : MonoBehaviour
{
    public GameObject BackInmenuButton;
    /// <summary>
    /// Selects the saved key: 1 uses TreeTaked_stage1, and so on up to 18 for TreeTaked_stage18.
    /// Any other value skips the switch, so neither PlayerPrefs nor the Image's current sprite
    /// changes.
    /// </summary>
    public int index;
    /// <summary>
    /// Left as it is at Start and enabled on release; nothing in this class disables it.
    /// </summary>
    public MoveWhile MoveWhile;
    public GameObject Play;
    public GameObject Reload;
    public GameObject Swipe;
    public GameObject Score;
    public GameObject Logo;
    public GameObject TimerObject;
    public GameObject CoinOMeter;
    public GameObject CoinSprite;
    public GameObject Objecttime;
    /// <summary>
    /// Written only on release, copied from TimeGlobal; nothing in this class reads it back.
    /// </summary>
    public float TimeFORTimer;
    public float TimeGlobal;
    public AudioSource NEWaudio;
    public GameObject ScoresReward;
    /// <summary>
    /// Supplies IndexOfScore, the value compared with the stage's saved value in Start.
    /// </summary>
    public IndexScore IndexScore;
    /// <summary>
    /// sprite0 to sprite3 match saved values 0 to 3 exactly; no sprite is chosen for any other
    /// value.
    /// </summary>
    public Sprite sprite0;
    public Sprite sprite1;
    public Sprite sprite2;
    public Sprite sprite3;
    /// <summary>
    /// Its RotCoin component is switched off before play and switched on at release.
    /// </summary>
    public RotCoin rotsphere;


    private void Start()
    {
        // These activation states form the pre-play layout. OnMouseUp flips each of these objects
        // to the opposite state, except Reload, which it leaves hidden. Play, which Start leaves
        // alone, is hidden at release.
        BackInmenuButton.SetActive(true);
        // The TimerReload component is switched on, but its GameObject is deactivated next. Unity
        // therefore calls none of its Update methods until OnMouseUp activates Objecttime.
        Objecttime.GetComponent<TimerReload>().enabled = true;
        Logo.SetActive(true);
        ScoresReward.SetActive(true);
        Objecttime.SetActive(false);
        TimerObject.SetActive(false);
        Swipe.SetActive(false);
        Reload.SetActive(false);
        Score.SetActive(false);
        CoinOMeter.SetActive(true);
        CoinSprite.SetActive(true);
        rotsphere.GetComponent<RotCoin>().enabled = false;

        // Each case runs the same three steps on its own key: raise the stored value to
        // IndexOfScore if it is lower, re-read it, and set the matching sprite. PlayerPrefs.GetInt
        // returns 0 for a key never saved, so a first visit with IndexOfScore 0 shows sprite0.
        switch (index)
        {

            // Stage 1, key TreeTaked_stage1. Example: stored 1 and IndexOfScore 3. Since 1 < 3,
            // the code writes 3; the re-reads then return 3 and only the sprite3 check matches.
            case 1:
                // IndexOfScore is fetched twice, once to compare and once to write. GetComponent
                // returns the first IndexScore on that GameObject, which is the referenced one
                // when only one is attached.
                if (PlayerPrefs.GetInt("TreeTaked_stage1") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage1", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                // Re-reading after the write lets a newly raised value choose its sprite in the
                // same Start call. The four checks are exclusive, since one stored integer can
                // equal only one of 0 to 3.
                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 0)
                {
                   ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 2, key TreeTaked_stage2. Example: stored 2 and IndexOfScore 0. The test 2 < 0
            // fails, nothing is written and sprite2 is shown, so a lower score never reduces the
            // saved value.
            case 2:

                if (PlayerPrefs.GetInt("TreeTaked_stage2") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage2", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage2") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage2") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage2") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage2") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 3, key TreeTaked_stage3. Example: no saved key yet and IndexOfScore 2. GetInt
            // gives 0, 0 < 2 saves 2, and sprite2 is set.
            case 3:

                if (PlayerPrefs.GetInt("TreeTaked_stage3") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage3", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage3") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage3") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage3") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage3") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 4, key TreeTaked_stage4. Equal values write nothing: stored 3 with
            // IndexOfScore 3 fails the strict less-than, leaving 3 and sprite3.
            case 4:

                if (PlayerPrefs.GetInt("TreeTaked_stage4") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage4", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage4") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage4") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage4") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage4") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 5, key TreeTaked_stage5. Example: IndexOfScore 5 with stored 1 saves 5. No
            // check matches 5, so ScoresReward keeps whatever sprite it already had.
            case 5:

                if (PlayerPrefs.GetInt("TreeTaked_stage5") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage5", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage5") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage5") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage5") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage5") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 6, key TreeTaked_stage6. Example: stored 0 and IndexOfScore 1; the key becomes
            // 1 and sprite1 replaces the Image's sprite.
            case 6:

                if (PlayerPrefs.GetInt("TreeTaked_stage6") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage6", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage6") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage6") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage6") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage6") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 7, key TreeTaked_stage7. Example: stored 3 and IndexOfScore 1; there is no
            // write and sprite3 is chosen. The saved value tracks the highest IndexOfScore seen,
            // not the latest.
            case 7:

                if (PlayerPrefs.GetInt("TreeTaked_stage7") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage7", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage7") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage7") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage7") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage7") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 8, key TreeTaked_stage8. A negative IndexOfScore such as -1 never exceeds a
            // stored value of 0 or more, so the saved value alone decides the sprite.
            case 8:

                if (PlayerPrefs.GetInt("TreeTaked_stage8") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage8", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage8") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage8") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage8") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage8") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 9, key TreeTaked_stage9. Example: a fresh key and IndexOfScore 1; 0 < 1 saves
            // 1, then sprite1 is set.
            case 9:

                if (PlayerPrefs.GetInt("TreeTaked_stage9") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage9", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage9") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage9") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage9") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage9") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 10, key TreeTaked_stage10. Example: stored 2 and IndexOfScore 3; the value
            // rises to 3, so sprite3 is shown rather than sprite2.
            case 10:

                if (PlayerPrefs.GetInt("TreeTaked_stage10") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage10", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage10") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage10") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage10") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage10") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 11, key TreeTaked_stage11. Example: stored 1 and IndexOfScore 1; there is no
            // write and the sprite1 check matches.
            case 11:

                if (PlayerPrefs.GetInt("TreeTaked_stage11") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage11", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage11") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage11") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage11") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage11") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 12, key TreeTaked_stage12. Example: a first visit with IndexOfScore 0. Nothing
            // is saved, so the key stays absent and GetInt keeps returning 0, which selects
            // sprite0.
            case 12:

                if (PlayerPrefs.GetInt("TreeTaked_stage12") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage12", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage12") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage12") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage12") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage12") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 13, key TreeTaked_stage13. Example: stored 2 and IndexOfScore 1; the saved 2
            // is kept and sprite2 is set.
            case 13:

                if (PlayerPrefs.GetInt("TreeTaked_stage13") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage13", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage13") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage13") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage13") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage13") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 14, key TreeTaked_stage14. Example: a fresh key and IndexOfScore 3; the write
            // saves 3 and sprite3 is set directly.
            case 14:

                if (PlayerPrefs.GetInt("TreeTaked_stage14") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage14", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage14") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage14") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage14") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage14") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 15, key TreeTaked_stage15. Example: stored 0 and IndexOfScore 2; 0 < 2 saves
            // 2, then sprite2 is set.
            case 15:

                if (PlayerPrefs.GetInt("TreeTaked_stage15") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage15", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage15") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage15") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage15") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage15") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 16, key TreeTaked_stage16. Example: stored 1 and IndexOfScore 2; the key rises
            // to 2 and sprite2 is set.
            case 16:

                if (PlayerPrefs.GetInt("TreeTaked_stage16") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage16", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage16") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage16") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage16") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage16") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 17, key TreeTaked_stage17. Example: stored 3 and IndexOfScore 0; there is no
            // write and sprite3 is set.
            case 17:

                if (PlayerPrefs.GetInt("TreeTaked_stage17") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage17", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage17") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage17") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage17") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage17") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;

            // Stage 18, key TreeTaked_stage18, the last case. An index of 0 or 19 matches no case,
            // and with no default branch nothing here runs.
            case 18:

                if (PlayerPrefs.GetInt("TreeTaked_stage18") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage18", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage18") == 0)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite0;

                }

                if (PlayerPrefs.GetInt("TreeTaked_stage18") == 1)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite1;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage18") == 2)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite2;
                }

                if (PlayerPrefs.GetInt("TreeTaked_stage18") == 3)
                {
                    ScoresReward.GetComponent<Image>().sprite = sprite3;
                }

                break;
        }
    }


    /// <summary>
    /// Unity calls this when the mouse is pressed over this object's collider. It only plays
    /// NEWaudio; the layout changes wait for the release.
    /// </summary>
    private void OnMouseDown()
    {
       
        NEWaudio.Play();
    }


    /// <summary>
    /// Unity calls this on release after a press that began on this collider, even if the pointer
    /// has since moved off. This is where play starts.
    /// </summary>
    private void OnMouseUp()
    {
        Swipe.SetActive(true);
        BackInmenuButton.SetActive(false);
        CoinOMeter.SetActive(false);
        CoinSprite.SetActive(false);
        ScoresReward.SetActive(false);
        Objecttime.SetActive(true);
        TimerObject.SetActive(true);
        Logo.SetActive(false);
        // Restarts TimeFORTimer from TimeGlobal on each release, before MoveWhile and RotCoin are
        // enabled.
        TimeFORTimer = TimeGlobal;
        // Thread.Sleep blocks the calling thread, which in this callback is Unity's main thread,
        // for 50 ms. That frame stalls before MoveWhile is enabled.
        Thread.Sleep(50);
        MoveWhile.enabled = true;
        Play.SetActive(false);
        Score.SetActive(true);
        // RotCoin, off since Start, is switched on along with the rest of the in-play layout.
        rotsphere.GetComponent<RotCoin>().enabled = true;
    }
}
