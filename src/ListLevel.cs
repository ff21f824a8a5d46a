/*
 * Unlocks level buttons on the level-select list when the component starts, based on saved
 * progress. For each stage, a TreeTaked_stageN preference of 2 or more enables the matching
 * level's box collider, which makes it clickable, and swaps in that level's sprite from sprites.
 * Stage 10 reveals five further levels at once. Missing keys read as 0, so those levels stay
 * locked. ListOnButtonPlay enables this component before it shows the list, and Start runs when
 * the component is first enabled.
 */
using UnityEngine;

public class ListLevel : MonoBehaviour
{


    /// <summary>
    /// Each level button needs a BoxCollider and a SpriteRenderer; a button whose collider stays
    /// disabled cannot be clicked. SkyCastle is not touched here.
    /// </summary>
    public GameObject SkyCastle, TicTacToe, Sunset, CubeWorld, DeadGarden, RedMirror, InTheWoods, Crater, GroundFloor, NeonRacer, Calming, CherryBoom, Industrial, GreenLands, Seasons, SomethingRed, CandyLand, SpaceMaze;

    /// <summary>
    /// Unlocked sprites are indexed by level: 0 to 8 for TicTacToe through NeonRacer, 9 to 13 for
    /// the five stage-10 levels, 14 for Calming, 15 for CherryBoom and 16 for Industrial. The array
    /// needs at least 17 entries once stage 17 is reached.
    /// </summary>
    public Sprite[] sprites;

    void Start()
    {
        // Example: with TreeTaked_stage1 at 2 or 3, TicTacToe becomes clickable and shows
        // sprites[0]; at 0 or 1 it keeps its locked look.
        if (PlayerPrefs.GetInt("TreeTaked_stage1") >= 2)//если взято два дерева на первом уровне
        {
            TicTacToe.GetComponent<BoxCollider>().enabled = true;
            TicTacToe.GetComponent<SpriteRenderer>().sprite = sprites[0];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage2") >= 2)
        {
            Sunset.GetComponent<BoxCollider>().enabled = true;
            Sunset.GetComponent<SpriteRenderer>().sprite = sprites[1];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage3") >= 2)
        {
            CubeWorld.GetComponent<BoxCollider>().enabled = true;
            CubeWorld.GetComponent<SpriteRenderer>().sprite = sprites[2];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage4") >= 2)
        {
            DeadGarden.GetComponent<BoxCollider>().enabled = true;
            DeadGarden.GetComponent<SpriteRenderer>().sprite = sprites[3];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage5") >= 2)
        {
            RedMirror.GetComponent<BoxCollider>().enabled = true;
            RedMirror.GetComponent<SpriteRenderer>().sprite = sprites[4];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage6") >= 2)
        {
            InTheWoods.GetComponent<BoxCollider>().enabled = true;
            InTheWoods.GetComponent<SpriteRenderer>().sprite = sprites[5];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage7") >= 2)
        {
            Crater.GetComponent<BoxCollider>().enabled = true;
            Crater.GetComponent<SpriteRenderer>().sprite = sprites[6];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage8") >= 2)
        {
            GroundFloor.GetComponent<BoxCollider>().enabled = true;
            GroundFloor.GetComponent<SpriteRenderer>().sprite = sprites[7];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage9") >= 2)
        {
            NeonRacer.GetComponent<BoxCollider>().enabled = true;
            NeonRacer.GetComponent<SpriteRenderer>().sprite = sprites[8];
        }

        // Stage 10 progress opens five levels together. Unlike the other branches, these also call
        // SetActive(true), so the five buttons can start hidden in the scene.
        if (PlayerPrefs.GetInt("TreeTaked_stage10") >= 2)
        {

            GreenLands.SetActive(true);
            GreenLands.GetComponent<BoxCollider>().enabled = true;
            GreenLands.GetComponent<SpriteRenderer>().sprite = sprites[9];
            Seasons.SetActive(true);
            Seasons.GetComponent<BoxCollider>().enabled = true;
            Seasons.GetComponent<SpriteRenderer>().sprite = sprites[10];
            SomethingRed.SetActive(true);
            SomethingRed.GetComponent<BoxCollider>().enabled = true;
            SomethingRed.GetComponent<SpriteRenderer>().sprite = sprites[11];
            CandyLand.SetActive(true);
            CandyLand.GetComponent<BoxCollider>().enabled = true;
            CandyLand.GetComponent<SpriteRenderer>().sprite = sprites[12];
            SpaceMaze.SetActive(true);
            SpaceMaze.GetComponent<BoxCollider>().enabled = true;
            SpaceMaze.GetComponent<SpriteRenderer>().sprite = sprites[13];
        }

        // Stages 17, 15 and 16 unlock Industrial, Calming and CherryBoom. The order of these
        // checks has no effect, because each branch touches a different object.
        if (PlayerPrefs.GetInt("TreeTaked_stage17") >= 2)
        {
            Industrial.GetComponent<BoxCollider>().enabled = true;
            Industrial.GetComponent<SpriteRenderer>().sprite = sprites[16];
        }

        if (PlayerPrefs.GetInt("TreeTaked_stage15") >= 2)
        {
            Calming.GetComponent<BoxCollider>().enabled = true;
            Calming.GetComponent<SpriteRenderer>().sprite = sprites[14];
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage16") >= 2)
        {
            CherryBoom.GetComponent<BoxCollider>().enabled = true;
            CherryBoom.GetComponent<SpriteRenderer>().sprite = sprites[15];
        }

    }
}
