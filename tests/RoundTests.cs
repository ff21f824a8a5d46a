/*
 * Plays stages through the test engine and checks a round from Play to its finish, fall or
 * time-up. The checks cover the ball's motion and heading, coins, trees, the timer and the saved
 * best. Positions and directions are compared to three decimal places. Each test reaches its state
 * with taps, trigger entries and fixed frame times.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoundTests : GameTest
{
    /// <summary>
    /// Rotations and per-frame motion leave small float errors, so each axis is compared to 3
    /// decimals.
    /// </summary>
    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }

    [Fact]
    public void ARoundOfStageOneSavesCoinsAndTreesAndStopsTheBallAtTheFinish()
    {
        PlayerPrefs.SetInt("Coins", 5);
        var s = LoadStage(1);
        Engine.Tap(s.Play);
        Frames(10);
        // After ten frames heading +x, Right turns the ball toward -z, so the stopping point ends
        // below z = -1.
        Engine.Tap(s.Right);
        Frames(10);
        Engine.Enter(s.Coins[0], s.Player);
        Engine.Enter(s.Coins[1], s.Player);
        Engine.Enter(s.Trees[0], s.Player);
        Engine.Enter(s.Finish, s.Player);
        // Five frames after the finish, the ball must still be where it stopped.
        var stop = s.Player.transform.position;
        Frames(5);

        // Two coins raise the saved 5 to 7, and one tree saves a best of 1.
        Assert.Equal(7, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(1, PlayerPrefs.GetInt("TreeTaked_stage1"));
        AssertNear(stop, s.Player.transform.position);
        Assert.True(stop.z < -1);
    }

    [Fact]
    public void StartShowsTheMenuLayoutAndTheSavedBestAndPlayStartsTheRound()
    {
        PlayerPrefs.SetInt("TreeTaked_stage4", 2);
        var s = LoadStage(4, 30);
        Assert.True(s.BackInMenu.activeSelf && s.Logo.activeSelf && s.CoinOMeter.activeSelf && s.ScoresReward.activeSelf);
        Assert.False(s.Timer.activeSelf || s.Swipe.activeSelf || s.Score.activeSelf);
        Assert.Same(s.Ratings[2], s.ScoresReward.GetComponent<Image>().sprite);
        var sphere = s.Sphere.transform.rotation;
        Frames(5);
        AssertNear(new Vector3(0, 0, 0), s.Player.transform.position);

        Engine.Tap(s.Play);
        Assert.Equal(30, s.Play.GetComponent<ButtonPlay>().TimeFORTimer);
        Assert.True(s.Swipe.activeSelf && s.Timer.activeSelf && s.Score.activeSelf);
        Assert.False(s.Play.activeSelf || s.BackInMenu.activeSelf || s.Logo.activeSelf || s.CoinOMeter.activeSelf || s.ScoresReward.activeSelf);
        // 67 frames of 0.02 s (1.34 s) carry the ball 10 units along +x, and the sphere's rotation
        // changes meanwhile.
        Frames(67);
        AssertNear(new Vector3(10, 0, 0), s.Player.transform.position);
        Assert.NotEqual(sphere.z, s.Sphere.transform.rotation.z);
    }

    [Fact]
    public void TapButtonsTurnTheBallRelativelyAndSwipesSetAnAbsoluteHeading()
    {
        var s = LoadStage(1);
        Engine.Tap(s.Play);
        // Each Right turn moves transform.right a quarter turn clockwise seen from above, from +x
        // to -z to -x; Left turns it back.
        Engine.Tap(s.Right);
        AssertNear(new Vector3(0, 0, -1), s.Player.transform.right);
        Engine.Tap(s.Right);
        AssertNear(new Vector3(-1, 0, 0), s.Player.transform.right);
        Engine.Tap(s.Left);
        AssertNear(new Vector3(0, 0, -1), s.Player.transform.right);
        Frames(67);
        AssertNear(new Vector3(0, 0, -10), s.Player.transform.position);
        // The camera follows 20 units above the ball.
        AssertNear(new Vector3(0, 20, -10), s.Camera.transform.position);

        // A swipe sets the heading from the drag's larger axis and its sign, whatever the current
        // heading: left gives +z, up gives +x, down gives -x and right gives -z.
        Engine.Drag(s.Swipe, new Vector2(-8, 3));
        AssertNear(new Vector3(0, 0, 1), s.Player.transform.right);
        Engine.Drag(s.Swipe, new Vector2(2, 5));
        AssertNear(new Vector3(1, 0, 0), s.Player.transform.right);
        Engine.Drag(s.Swipe, new Vector2(1, -5));
        AssertNear(new Vector3(-1, 0, 0), s.Player.transform.right);
        Engine.Drag(s.Swipe, new Vector2(9, 2));
        AssertNear(new Vector3(0, 0, -1), s.Player.transform.right);
    }

    [Fact]
    public void CoinsAddToTheSavedTotalAndComeBackThroughCoinActive()
    {
        PlayerPrefs.SetInt("Coins", 40);
        var s = LoadStage(1);
        Assert.Equal("40", s.CoinOMeter.GetComponent<Text>().text);
        Engine.Tap(s.Play);
        for (int i = 0; i < 3; i++) Engine.Enter(s.Coins[i], s.Player);
        // Entering a coin already collected, and now hidden, adds nothing: three coins take 40 to
        // 43.
        Engine.Enter(s.Coins[0], s.Player);
        Assert.Equal(43, PlayerPrefs.GetInt("Coins"));
        Assert.Equal("43", s.CoinOMeter.GetComponent<Text>().text);
        Assert.False(s.Coins[0].activeSelf);
        Assert.True(s.Coins[0].GetComponent<AudioSource>().isPlaying && s.Coins[0].GetComponent<ParticleSystem>().isPlaying);
        Frames(1);
        Assert.Equal(43, GameObject.Find("CoinNow").GetComponent<CoinNow>().Coin);

        var refill = Stage.Make("Refill").AddComponent<CoinActive>();
        // CoinActive's fields coin1 to coin25 are set by reflection, and entering it reactivates
        // every coin.
        for (int i = 0; i < 25; i++) typeof(CoinActive).GetField("coin" + (i + 1)).SetValue(refill, s.Coins[i]);
        Engine.Enter(refill.gameObject, s.Player);
        Assert.All(s.Coins, c => Assert.True(c.activeSelf));
    }

    [Fact]
    public void EachTreeAddsToTheSharedScoreAndSetsItsPicture()
    {
        var s = LoadStage(1);
        Engine.Tap(s.Play);
        for (int i = 0; i < 3; i++)
        {
            Engine.Enter(s.Trees[i], s.Player);
            // The k-th tree gives IndexOfScore k and shows Ratings[k] on the Score image.
            Assert.Equal(i + 1, s.Counter.GetComponent<IndexScore>().IndexOfScore);
            Assert.Same(s.Ratings[i + 1], s.Score.GetComponent<Image>().sprite);
            Assert.False(s.Trees[i].activeSelf);
        }
    }

    [Fact]
    public void TheTimerShowsWholeSecondsStopsTheBallInTheLastSecondAndReloadsTheStage()
    {
        // A 46 s round in half-second frames. One frame leaves 45.5 s, shown as 45. After 77
        // frames 7.5 s remain, shown as 7. After 90 frames 1 s remains and the ball still moves.
        // The 91st frame leaves 0.5 s, shown as 0, stops the ball and the sphere and enables
        // ShowAd.
        var s = LoadStage(7, 46);
        Engine.Tap(s.Play);
        Frames(1, 0.5f);
        Assert.Equal("45", s.Timer.GetComponent<Text>().text);
        Frames(76, 0.5f);
        Assert.Equal("7", s.Timer.GetComponent<Text>().text);
        Frames(13, 0.5f);
        Assert.True(s.Player.GetComponent<MoveWhile>().enabled);
        Frames(1, 0.5f);
        Assert.Equal("0", s.Timer.GetComponent<Text>().text);
        Assert.False(s.Player.GetComponent<MoveWhile>().enabled);
        Assert.False(s.Sphere.GetComponent<RotCoin>().enabled);
        Assert.True(s.Ad.GetComponent<ShowAd>().enabled);
        // The time-up sound plays one frame later, and on the frame after that the stage reloads
        // as a new Stage with the same index.
        Frames(1, 0.5f);
        Assert.True(s.TimeUp.GetComponent<AudioSource>().isPlaying);
        Assert.Same(s, Stage.Current);
        Frames(1, 0.5f);
        Assert.NotSame(s, Stage.Current);
        Assert.Equal(7, Stage.Current.Play.GetComponent<ButtonPlay>().index);
    }

    [Fact]
    public void AFallPutsTheBallBackAtTheStartAndResetsTheRound()
    {
        var s = LoadStage(1);
        // Start is moved off the origin so that the reset position can be told apart from the
        // ball's first one.
        s.Start.transform.position = new Vector3(1, 2, 3);
        Engine.Tap(s.Play);
        Frames(10);
        Engine.Tap(s.Left);
        Engine.Enter(s.Trees[0], s.Player);
        Engine.Enter(s.Trees[1], s.Player);
        Engine.Enter(s.Fall, s.Player);

        // The fall restores the position, the +x heading despite the Left turn, the menu layout,
        // both trees and a zero score.
        AssertNear(new Vector3(1, 2, 3), s.Player.transform.position);
        AssertNear(Vector3.right, s.Player.transform.right);
        Assert.False(s.Player.GetComponent<MoveWhile>().enabled);
        Assert.True(s.Play.activeSelf && s.Logo.activeSelf && s.CoinOMeter.activeSelf && s.BackInMenu.activeSelf);
        Assert.True(s.Trees[0].activeSelf && s.Trees[1].activeSelf);
        Assert.Equal(0, s.Counter.GetComponent<IndexScore>().IndexOfScore);
        Assert.Same(s.Ratings[0], s.Score.GetComponent<Image>().sprite);
        Assert.False(s.Score.activeSelf || s.Timer.activeSelf || s.Swipe.activeSelf);
        Assert.True(s.FallAudio.GetComponent<AudioSource>().isPlaying);
        Frames(5);
        AssertNear(new Vector3(1, 2, 3), s.Player.transform.position);
    }

    [Fact]
    public void TheFinishShowsTheEndScreenAndKeepsTheHigherBest()
    {
        PlayerPrefs.SetInt("TreeTaked_stage18", 3);
        var s = LoadStage(18);
        Engine.Tap(s.Play);
        // With a saved best of 3, a round with one tree keeps 3, and the end screen shows that
        // saved best.
        Engine.Enter(s.Trees[2], s.Player);
        Engine.Enter(s.Finish, s.Player);
        Assert.False(s.Swipe.activeSelf || s.Timer.activeSelf || s.Player.GetComponent<MoveWhile>().enabled);
        Assert.True(s.Reload.activeSelf && s.Url.activeSelf && s.EndTrees.activeSelf && s.CoinOMeter.activeSelf);
        Assert.Equal(3, PlayerPrefs.GetInt("TreeTaked_stage18"));
        Assert.Same(s.Ratings[3], s.EndTrees.GetComponent<Image>().sprite);

        // A lower saved best is raised: Trees[1] brings this round's count to 2, which is saved
        // and shown.
        PlayerPrefs.SetInt("TreeTaked_stage18", 1);
        Engine.Enter(s.Trees[1], s.Player);
        Engine.Enter(s.Finish, s.Player);
        Assert.Equal(2, PlayerPrefs.GetInt("TreeTaked_stage18"));
        Assert.Same(s.Ratings[2], s.EndTrees.GetComponent<Image>().sprite);
    }

    [Fact]
    public void BackAndReloadLeaveForTheMenu()
    {
        Engine.Scenes[0] = () => Stage.Make("Menu");
        var s = LoadStage(1);
        // Back saves MenuOn as 1 and loads scene 0, which replaces the stage's objects.
        Engine.Tap(s.BackInMenu);
        Assert.Equal(1, PlayerPrefs.GetInt("MenuOn"));
        Assert.NotNull(GameObject.Find("Menu"));
        Assert.Null(GameObject.Find("Player"));

        s = LoadStage(1);
        s.Reload.SetActive(true);
        Engine.Tap(s.Reload);
        Assert.Null(GameObject.Find("Player"));
    }
}
