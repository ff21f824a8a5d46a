/*
 * Shows the saved rating of each of eighteen levels in the level menu. For stage N it reads the
 * integer saved under TreeTaked_stageN and puts the matching sprite, sprite0 to sprite3, on the
 * Image at that level's ScoresMenuN path in the canvas. It runs once at Start, so a rating saved
 * later while this scene is open shows only after the scene loads again. A stage that was never
 * saved reads as 0 and shows sprite0. Any value outside 0 to 3 leaves the Image with the sprite it
 * already had.
 */
using UnityEngine;

public class ScoreListLevel : MonoBehaviour
{
    /// <summary>
    /// Shown for a rating of 0, which is also what an unsaved stage reads as.
    /// </summary>
    public Sprite sprite0;
    /// <summary>
    /// Shown for a rating of 1.
    /// </summary>
    public Sprite sprite1;
    /// <summary>
    /// Shown for a rating of 2.
    /// </summary>
    public Sprite sprite2;
    /// <summary>
    /// Shown for a rating of 3, the highest value any branch checks.
    /// </summary>
    public Sprite sprite3;
    

    // Use this for initialization
    void Start()
    {
       
        // Stage 1 uses four separate ifs and reads the key each time. Nothing writes the key
        // between the reads, so at most one branch runs, the same as the else-if chains below. The
        // key is built by appending the int to the string, so "TreeTaked_stage" + 1 gives
        // TreeTaked_stage1.
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 0) {
            // GameObject.Find walks the scene by this slash path and finds only active objects. If
            // ScoresMenu1 is missing or inactive it returns null and GetComponent throws, which
            // stops the rest of Start and leaves the later stages unset.
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 1) {
            // For example, a saved 1 makes the Castle ScoresMenu1 show sprite1.
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 2) {
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 3) {
            // Values above 3 match none of these four checks.
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
        }
		// From stage 2 on, the rating is read once into a local and checked with an else-if chain,
		// so only one Find runs per stage.
		int stage2Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 2);
		if (stage2Rating == 0)		{
			// A rating of 0, including a key never saved, gives sprite0 here under TicTacToe.
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage2Rating == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage2Rating == 2)		{
			// A saved 2 lands here after the first two tests fail.
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage2Rating == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 3 follows the same pattern: a saved 2 under TreeTaked_stage3 skips the first two
		// tests and sets sprite2 on ScoresMenu3.
		int stage3Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 3);
		if (stage3Rating == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage3Rating == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage3Rating == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage3Rating == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 4's image sits at CubeWorld/ScoresMenu4, and renaming or moving it in the
		// hierarchy means changing all four path strings here.
		int stage4Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 4);
		if (stage4Rating == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage4Rating == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage4Rating == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage4Rating == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 5 reads TreeTaked_stage5. A negative value, like one above 3, falls through every
		// branch and keeps the current sprite.
		int stage5Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 5);
		if (stage5Rating == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage5Rating == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage5Rating == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage5Rating == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 6, RedMirror: the four statements differ only in the sprite assigned, so the path
		// must stay the same in every branch.
		int stage6Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 6);
		if (stage6Rating == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage6Rating == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage6Rating == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage6Rating == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 7 writes to InTheWoods/ScoresMenu7, and the number in each ScoresMenu name matches
		// the stage number in its key.
		int stage7Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 7);
		if (stage7Rating == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage7Rating == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage7Rating == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage7Rating == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 8: a rating of 3 runs all four comparisons before sprite3 is assigned to
		// Crater/ScoresMenu8.
		int stage8Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 8);
		if (stage8Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage8Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage8Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage8Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 9, GroundFloor: each Find searches the whole scene, so this method does up to
		// eighteen such searches in one frame.
		int stage9Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 9);
		if (stage9Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage9Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage9Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage9Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 10 reads TreeTaked_stage10, because "TreeTaked_stage" + 10 joins the digits onto
		// the string rather than adding them.
		int stage10Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 10);
		if (stage10Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage10Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage10Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage10Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 11, GreenLands: a sprite is assigned by reference, so all stages with the same
		// rating share one Sprite asset.
		int stage11Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 11);
		if (stage11Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage11Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage11Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage11Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 12 under Seasons: since this runs in Start, the PlayerPrefs values must already be
		// saved before this scene loads.
		int stage12Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 12);
		if (stage12Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage12Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage12Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage12Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 13 is SomethingRed/ScoresMenu13, keyed TreeTaked_stage13. Its Image must be on
		// that exact object, because GetComponent does not search children.
		int stage13Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 13);
		if (stage13Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage13Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage13Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage13Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 14: the path segment is uppercase here and must match the object name exactly as
		// written.
		int stage14Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 14);
		if (stage14Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage14Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage14Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage14Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 15, SpaceMaze: a saved 1 takes the second branch and sets sprite1 on ScoresMenu15.
		int stage15Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 15);
		if (stage15Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage15Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage15Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage15Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 16 under Calming follows the same read-once, first-match rule.
		int stage16Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 16);
		if (stage16Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage16Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage16Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage16Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 17, CherryBoom: there is no sprite for a rating of 4, so such a value leaves
		// ScoresMenu17 unchanged.
		int stage17Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 17);
		if (stage17Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage17Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage17Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage17Rating == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 18, Industrial, is the last block. Nothing loops over the stages, so another level
		// would need its own key read and path.
		int stage18Rating = PlayerPrefs.GetInt("TreeTaked_stage" + 18);
		if (stage18Rating == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (stage18Rating == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (stage18Rating == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (stage18Rating == 3)
		{
			// Assigning sprite3 here can be the last step of Start, and nothing else in this class
			// runs afterwards.
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
    }
}
