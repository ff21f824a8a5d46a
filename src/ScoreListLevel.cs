using UnityEngine;

/// <summary>
/// Shows each menu level's earned rating (0 to 3) by swapping the sprite on that level's ScoresMenu
/// image. It runs once, in Start, so a rating saved later only appears after the scene is loaded
/// again.
/// </summary>
public class ScoreListLevel : MonoBehaviour
{
    /// <summary>
    /// The rating indexes these sprites: a stored value of 0 shows sprite0, and so on up to 3,
    /// which shows sprite3. Any other stored value matches no branch and leaves the image's scene
    /// sprite unchanged.
    /// </summary>
    public Sprite sprite0;
    public Sprite sprite1;
    public Sprite sprite2;
    public Sprite sprite3;
    

    // Use this for initialization
    void Start()
    {
       
        // "TreeTaked_stage" + 1 concatenates to the key "TreeTaked_stage1". A level that was never
        // rated has no key, so GetInt returns 0 and the level shows sprite0.
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 0) {
            // GameObject.Find only finds active objects. This path, and every path below, must
            // exist, be active and carry an Image when Start runs, or the call throws a
            // NullReferenceException and the remaining levels are skipped.
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
        }
        // These separate ifs read the key again each time, but the values exclude each other, so
        // at most one sprite is set.
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 1) {
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 2) {
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
        }
        if (PlayerPrefs.GetInt("TreeTaked_stage" + 1) == 3) {
            GameObject.Find("Canvas/Backlevels/Levels/Castle/ScoresMenu1").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
        }
		// From stage 2 on, the rating is read once and matched with else-if. The result is the
		// same as the level 1 block above.
		int num1 = PlayerPrefs.GetInt("TreeTaked_stage" + 2);
		if (num1 == 0)		{
			// The number in each object name and the number in the prefs key rise together, one
			// block per level. Stage 2 uses "TreeTaked_stage2" and ScoresMenu2.
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num1 == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num1 == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num1 == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/TicTacToe/ScoresMenu2").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num2 = PlayerPrefs.GetInt("TreeTaked_stage" + 3);
		if (num2 == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num2 == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num2 == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num2 == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/SunsetinDelaware/ScoresMenu3").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num3 = PlayerPrefs.GetInt("TreeTaked_stage" + 4);
		if (num3 == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num3 == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num3 == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num3 == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/CubeWorld/ScoresMenu4").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num4 = PlayerPrefs.GetInt("TreeTaked_stage" + 5);
		if (num4 == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num4 == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num4 == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num4 == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/TheDeadGarden/ScoresMenu5").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num5 = PlayerPrefs.GetInt("TreeTaked_stage" + 6);
		if (num5 == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num5 == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num5 == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num5 == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/RedMirror/ScoresMenu6").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num6 = PlayerPrefs.GetInt("TreeTaked_stage" + 7);
		if (num6 == 0)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num6 == 1)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num6 == 2)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num6 == 3)		{
			GameObject.Find("Canvas/Backlevels/Levels/InTheWoods/ScoresMenu7").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 8 reads "TreeTaked_stage8" and writes to ScoresMenu8 under Crater. The blocks must
		// be updated together if a level is renamed or reordered.
		int num7 = PlayerPrefs.GetInt("TreeTaked_stage" + 8);
		if (num7 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num7 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num7 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num7 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Crater/ScoresMenu8").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num8 = PlayerPrefs.GetInt("TreeTaked_stage" + 9);
		if (num8 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num8 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num8 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num8 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GroundFloor/ScoresMenu9").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num9 = PlayerPrefs.GetInt("TreeTaked_stage" + 10);
		if (num9 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num9 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num9 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num9 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/NeonRacer/ScoresMenu10").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num10 = PlayerPrefs.GetInt("TreeTaked_stage" + 11);
		if (num10 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num10 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num10 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num10 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/GreenLands/ScoresMenu11").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num11 = PlayerPrefs.GetInt("TreeTaked_stage" + 12);
		if (num11 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num11 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num11 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num11 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Seasons/ScoresMenu12").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num12 = PlayerPrefs.GetInt("TreeTaked_stage" + 13);
		if (num12 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num12 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num12 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num12 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SomethingRed/ScoresMenu13").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num13 = PlayerPrefs.GetInt("TreeTaked_stage" + 14);
		if (num13 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num13 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num13 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num13 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CANDYLAND/ScoresMenu14").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num14 = PlayerPrefs.GetInt("TreeTaked_stage" + 15);
		if (num14 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num14 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num14 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num14 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/SpaceMaze/ScoresMenu15").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num15 = PlayerPrefs.GetInt("TreeTaked_stage" + 16);
		if (num15 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num15 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num15 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num15 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Calming/ScoresMenu16").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		int num16 = PlayerPrefs.GetInt("TreeTaked_stage" + 17);
		if (num16 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num16 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num16 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num16 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/CherryBoom/ScoresMenu17").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
		// Stage 18 is the last level read here. A new level needs its own block with the next key
		// number and its own object path.
		int num17 = PlayerPrefs.GetInt("TreeTaked_stage" + 18);
		if (num17 == 0)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite0;
		}
		else if (num17 == 1)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite1;
		}
		else if (num17 == 2)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite2;
		}
		else if (num17 == 3)
		{
			GameObject.Find("Canvas/Backlevels/Levels/Industrial/ScoresMenu18").GetComponent<UnityEngine.UI.Image>().sprite = sprite3;
		}
    }
}
