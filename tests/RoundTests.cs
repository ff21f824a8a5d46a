using UnityEngine;
using Xunit;

public class RoundTests : GameTest
{
    [Fact]
    public void ARoundOfStageOneSavesCoinsAndTreesAndStopsTheBallAtTheFinish()
    {
        PlayerPrefs.SetInt("Coins", 5);
        var s = LoadStage(1);
        Engine.Tap(s.Play);
        Frames(10);
        Engine.Tap(s.Right);
        Frames(10);
        Engine.Enter(s.Coins[0], s.Player);
        Engine.Enter(s.Coins[1], s.Player);
        Engine.Enter(s.Trees[0], s.Player);
        Engine.Enter(s.Finish, s.Player);
        var stop = s.Player.transform.position;
        Frames(5);

        Assert.Equal(7, PlayerPrefs.GetInt("Coins"));
        Assert.Equal(1, PlayerPrefs.GetInt("TreeTaked_stage1"));
        Assert.Equal(stop.x, s.Player.transform.position.x);
        Assert.Equal(stop.z, s.Player.transform.position.z);
        Assert.True(stop.z < -1);
    }
}
