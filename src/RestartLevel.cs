/*
 * Ends a run when something enters this object's trigger. It hides the swipe control and timer,
 * reveals the restart button and the URL object, and plays a one-shot sound. It then records a
 * per-stage best result in PlayerPrefs and shows a tree sprite for it. The stage comes from the
 * index on the ButtonPlay component and the result from IndexOfScore on the IndexScore component;
 * both are only read. Each stage N from 1 to 18 owns the key TreeTaked_stageN, which SAVEreset
 * sets back to 0. Last, the tree image and the coin display objects are made visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class RestartLevel : MonoBehaviour
{
    /// <summary>
    /// Restart button object; this script only ever turns it on.
    /// </summary>
    public GameObject ButtonRestart;
    public GameObject TimerObject;
    /// <summary>
    /// Supplies the stage number through its index field, which picks the PlayerPrefs key on each
    /// trigger.
    /// </summary>
    public ButtonPlay Buttonplay;
    /// <summary>
    /// Supplies IndexOfScore, the value compared against the stage's stored best and saved when it
    /// is higher.
    /// </summary>
    public IndexScore IndexScore;
    /// <summary>
    /// Object holding a UI Image whose sprite is swapped to one of the four sprites below and then
    /// shown.
    /// </summary>
    public GameObject SpriteTree;
    /// <summary>
    /// Sprites for stored values 0, 1, 2 and 3 in that order; a stored value outside 0 to 3 selects
    /// none of them.
    /// </summary>
    public Sprite sprite0;
    public Sprite sprite1;
    public Sprite sprite2;
    public Sprite sprite3;
    public GameObject Swipe;
    /// <summary>
    /// Clip played at full volume through this object's own AudioSource when the trigger fires.
    /// </summary>
    public AudioClip Sound;
    /// <summary>
    /// Filled by GetComponent on every trigger, so this object must carry an AudioSource or the
    /// PlayOneShot call meets a null reference.
    /// </summary>
    AudioSource NEWaudio;
    /// <summary>
    /// Coin counter object; it is made visible at the end, but its text is not changed here.
    /// </summary>
    public GameObject CoinOMeter;
    public GameObject CoinSprite;
    /// <summary>
    /// Object made visible at the end of a run, alongside the restart button.
    /// </summary>
    public GameObject URL;


    /// <summary>
    /// Runs for any collider that enters, with no check on which one. A second entry repeats the
    /// sound and UI changes. The save step can repeat without harm because it only ever raises the
    /// stored value.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Swipe and timer objects are turned off first, so they are already off even if a later
        // step throws.
        Swipe.SetActive(false);
        TimerObject.SetActive(false);
        ButtonRestart.SetActive(true);
        NEWaudio = GetComponent<AudioSource>();
        // PlayOneShot lets the clip overlap any sound already playing on this source instead of
        // replacing it.
        NEWaudio.PlayOneShot(Sound, 1.0f);    
        URL.SetActive(true);

            // The stage number picks which saved key to update. Only 1 to 18 are handled; any
            // other index skips saving and sprite choice but still reaches the lines after the
            // switch.
            switch (Buttonplay.GetComponent<ButtonPlay>().index)
            {
                case 1:
                // Keeps the maximum, and a missing key reads as 0. With stored 1 and IndexOfScore
                // 3 the key becomes 3, while stored 3 and IndexOfScore 2 leaves 3. The key is
                // written only when the new value is strictly higher.
                if (PlayerPrefs.GetInt("TreeTaked_stage1") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                {
                    PlayerPrefs.SetInt("TreeTaked_stage1", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                }
                // The key is read again after the possible write, so the sprite shows the stored
                // best and not this run alone: best 3 and this run 1 still shows sprite3.
                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 0)
                {
                    SpriteTree.GetComponent<Image>().sprite = sprite0;
                }
                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 1)
                {
                    SpriteTree.GetComponent<Image>().sprite = sprite1;
                }
                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 2)
                {
                    SpriteTree.GetComponent<Image>().sprite = sprite2;
                }
                if (PlayerPrefs.GetInt("TreeTaked_stage1") == 3)
                {
                    // Only values 0 through 3 have a sprite; a stored 4 or a negative value leaves
                    // the image with whatever sprite it already had.
                    SpriteTree.GetComponent<Image>().sprite = sprite3;
                }
                // Each case ends with break because C# does not allow control to fall through into
                // the next stage's block.
                break;
                // Stage 2 repeats the stage 1 steps on TreeTaked_stage2; for example stored 0 and
                // IndexOfScore 2 writes 2 and shows sprite2.
                case 2:
                // Only the key name differs from stage 1, so a change to the save or sprite rule
                // must be made the same way in all eighteen cases.
                if (PlayerPrefs.GetInt("TreeTaked_stage2") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage2", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage2") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage2") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage2") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage2") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 3 uses TreeTaked_stage3; with stored 2 and IndexOfScore 2 nothing is
                // written, since the comparison is strict, and sprite2 is shown.
                case 3:
                    if (PlayerPrefs.GetInt("TreeTaked_stage3") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage3", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage3") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage3") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage3") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage3") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 4 uses TreeTaked_stage4; a first run with IndexOfScore 0 writes nothing,
                // the missing key still reads 0, and sprite0 is shown.
                case 4:
                    if (PlayerPrefs.GetInt("TreeTaked_stage4") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage4", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage4") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage4") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage4") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage4") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 5 uses TreeTaked_stage5; stored 1 and IndexOfScore 3 writes 3 and shows
                // sprite3.
                case 5:
                    if (PlayerPrefs.GetInt("TreeTaked_stage5") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage5", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage5") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage5") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage5") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage5") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 6 uses TreeTaked_stage6; the best lives in PlayerPrefs, so it carries over
                // between runs until SAVEreset writes 0 again.
                case 6:
                    if (PlayerPrefs.GetInt("TreeTaked_stage6") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage6", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage6") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage6") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage6") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage6") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 7 uses TreeTaked_stage7; stored 3 and IndexOfScore 1 leaves 3 and shows
                // sprite3.
                case 7:
                    if (PlayerPrefs.GetInt("TreeTaked_stage7") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage7", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage7") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage7") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage7") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage7") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 8 uses TreeTaked_stage8; if IndexOfScore were 5, the key would become 5
                // and none of the four sprite checks would match.
                case 8:
                    if (PlayerPrefs.GetInt("TreeTaked_stage8") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage8", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage8") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage8") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage8") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage8") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 9 uses TreeTaked_stage9; stored 0 and IndexOfScore 1 writes 1 and shows
                // sprite1.
                case 9:
                    if (PlayerPrefs.GetInt("TreeTaked_stage9") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage9", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage9") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage9") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage9") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage9") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 10 uses TreeTaked_stage10; the key text must match SAVEreset exactly, with
                // the number unpadded, or the two scripts touch different entries.
                case 10:
                    if (PlayerPrefs.GetInt("TreeTaked_stage10") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage10", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage10") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage10") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage10") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage10") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 11 uses TreeTaked_stage11; Yes can unlock this stage with coins, but the
                // best-result key is separate from the UnlockLvl11 key.
                case 11:
                    if (PlayerPrefs.GetInt("TreeTaked_stage11") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage11", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage11") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage11") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage11") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage11") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 12 uses TreeTaked_stage12; stored 2 and IndexOfScore 3 writes 3 and moves
                // the image from sprite2 to sprite3 on this run.
                case 12:
                    if (PlayerPrefs.GetInt("TreeTaked_stage12") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage12", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage12") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage12") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage12") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage12") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 13 uses TreeTaked_stage13; stored 1 and IndexOfScore 1 writes nothing and
                // shows sprite1.
                case 13:
                    if (PlayerPrefs.GetInt("TreeTaked_stage13") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage13", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage13") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage13") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage13") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage13") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 14 uses TreeTaked_stage14; the four equality checks are separate ifs, but
                // the stored value is one number, so at most one of them assigns a sprite.
                case 14:
                    if (PlayerPrefs.GetInt("TreeTaked_stage14") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage14", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage14") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage14") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage14") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage14") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 15 uses TreeTaked_stage15 and is the highest stage Yes unlocks with coins;
                // stored 0 and IndexOfScore 3 writes 3 and shows sprite3.
                case 15:
                    if (PlayerPrefs.GetInt("TreeTaked_stage15") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage15", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage15") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage15") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage15") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage15") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 16 uses TreeTaked_stage16; stored 2 and IndexOfScore 0 leaves 2 and shows
                // sprite2.
                case 16:
                    if (PlayerPrefs.GetInt("TreeTaked_stage16") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage16", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage16") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage16") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage16") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage16") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 17 uses TreeTaked_stage17; stored 0 and IndexOfScore 2 writes 2 and shows
                // sprite2.
                case 17:
                    if (PlayerPrefs.GetInt("TreeTaked_stage17") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage17", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage17") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage17") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage17") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage17") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
                // Stage 18 uses TreeTaked_stage18 and is the last handled case; an index of 0, or
                // 19 and above, leaves the switch with no save.
                case 18:
                    if (PlayerPrefs.GetInt("TreeTaked_stage18") < IndexScore.GetComponent<IndexScore>().IndexOfScore)
                    {
                        PlayerPrefs.SetInt("TreeTaked_stage18", IndexScore.GetComponent<IndexScore>().IndexOfScore);
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage18") == 0)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite0;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage18") == 1)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite1;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage18") == 2)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite2;
                    }
                    if (PlayerPrefs.GetInt("TreeTaked_stage18") == 3)
                    {
                        SpriteTree.GetComponent<Image>().sprite = sprite3;
                    }
                break;
            }
        

        // Shown after the switch for every index, so the tree image appears even when no case
        // matched and its sprite was not set here.
        SpriteTree.SetActive(true);
        // The coin counter and its icon are turned on last, after the save has already been
        // written.
        CoinOMeter.SetActive(true);
        CoinSprite.SetActive(true);        
    }
}
