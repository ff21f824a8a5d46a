/*
 * Loads the menu built by Menu.Build and checks the level list, the unlocking rules, the ratings,
 * navigation, the sound toggle and quitting. Each test works through saved preferences and taps.
 * Unlocking follows the TreeTaked_stage values: a saved 2 on a stage opens the next stage and a 1
 * does not, while stage 10 opens the five stages 11 to 15 at once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    static Menu LoadMenu()
    {
        Engine.Scenes[0] = () => Menu.Build();
        SceneManager.LoadScene(0);
        Frames(1);
        return Menu.Current;
    }

    /// <summary>
    /// A level counts as open when its collider is on and it shows Opened[sprite]; callers pass
    /// stage - 2 as sprite.
    /// </summary>
    static bool Unlocked(Menu m, int stage, int sprite) =>
        m.Levels[stage - 1].GetComponent<Collider>().enabled && m.Levels[stage - 1].GetComponent<SpriteRenderer>().sprite == m.Opened[sprite];

    [Fact]
    public void PlayShowsTheListWithTheLevelsThatTwoTreesUnlocked()
    {
        PlayerPrefs.SetInt("TreeTaked_stage1", 2);
        PlayerPrefs.SetInt("TreeTaked_stage2", 1);
        var m = LoadMenu();
        Engine.Tap(m.Play);
        Assert.True(m.Backlevels.activeSelf && m.Arrow.activeSelf);
        Assert.All(m.MenuObjects, o => Assert.False(o.activeSelf));
        // Unlocks are applied one frame after the list appears.
        Frames(1);
        Assert.True(Unlocked(m, 2, 0));
        Assert.False(m.Levels[2].GetComponent<Collider>().enabled);
        Assert.Same(m.Locked, m.Levels[2].GetComponent<SpriteRenderer>().sprite);

        Engine.Scenes[2] = () => Stage.Build(2, 45);
        Engine.Scenes[3] = () => Stage.Build(3, 45);
        // Tapping stage 3, still locked, loads nothing and Menu.Current stays the same. Tapping
        // stage 2 loads scene 2, whose Play button carries index 2.
        Engine.Tap(m.Levels[2]);
        Assert.Same(m, Menu.Current);
        Engine.Tap(m.Levels[1]);
        Assert.Equal(2, Stage.Current.Play.GetComponent<ButtonPlay>().index);
        Assert.Null(GameObject.Find("Backlevels"));
    }

    [Fact]
    public void StageTenOpensTheFiveBoughtLevelsAndStagesFifteenToSeventeenTheLastThree()
    {
        PlayerPrefs.SetInt("TreeTaked_stage10", 2);
        PlayerPrefs.SetInt("TreeTaked_stage15", 2);
        PlayerPrefs.SetInt("TreeTaked_stage16", 1);
        PlayerPrefs.SetInt("TreeTaked_stage17", 2);
        var m = LoadMenu();
        Assert.False(m.Levels[10].activeSelf);
        Engine.Tap(m.Play);
        Frames(1);
        // Each stage n from 11 to 15 is shown and open with Opened[n - 2]. Stage 16 opens from
        // stage 15's 2, stage 17 stays shut after stage 16's 1, and stage 18 opens from stage 17's
        // 2.
        for (int stage = 11; stage <= 15; stage++) Assert.True(m.Levels[stage - 1].activeSelf && Unlocked(m, stage, stage - 2));
        Assert.True(Unlocked(m, 16, 14));
        Assert.False(m.Levels[16].GetComponent<Collider>().enabled);
        Assert.True(Unlocked(m, 18, 16));
    }

    [Fact]
    public void EachLevelShowsThePictureOfItsSavedBest()
    {
        for (int shift = 0; shift < 4; shift++)
        {
            // (stage + shift) % 4 gives each stage every rating from 0 to 3 over the four passes;
            // for example, stage 3 on shift 1 saves 0.
            for (int stage = 1; stage <= 18; stage++) PlayerPrefs.SetInt("TreeTaked_stage" + stage, (stage + shift) % 4);
            var m = LoadMenu();
            // Stages 11 to 15 are shown by hand because whether they are active depends on stage
            // 10's value, and the check finds the ScoresMenu objects by name.
            for (int i = 10; i < 15; i++) m.Levels[i].SetActive(true);
            Engine.Tap(m.Play);
            Frames(1);
            for (int stage = 1; stage <= 18; stage++)
                Assert.Same(m.Ratings[(stage + shift) % 4], GameObject.Find("ScoresMenu" + stage).GetComponent<Image>().sprite);
        }
    }

    [Fact]
    public void BackShowsTheMenuAndComingBackFromAStageShowsTheList()
    {
        var m = LoadMenu();
        Engine.Tap(m.Play);
        PlayerPrefs.SetInt("MenuOn", 1);
        Engine.Tap(m.Arrow);
        Assert.Equal(0, PlayerPrefs.GetInt("MenuOn"));
        Assert.False(m.Backlevels.activeSelf || m.Arrow.activeSelf);
        Assert.All(m.MenuObjects, o => Assert.True(o.activeSelf));

        // The stage is built in place. Its back button saves MenuOn as 1 and loads scene 0, so the
        // new menu opens on the list.
        var s = Stage.Build(1, 45);
        Frames(1);
        Engine.Tap(s.BackInMenu);
        Frames(1);
        m = Menu.Current;
        Assert.True(m.Backlevels.activeSelf && m.Arrow.activeSelf);
        Assert.All(m.MenuObjects, o => Assert.False(o.activeSelf));
    }

    [Fact]
    public void TheCoinMeterShowsTheSavedTotalEachFrame()
    {
        var m = LoadMenu();
        // CoinInMenu reads Coins each frame, so a total saved after loading appears one frame
        // later.
        PlayerPrefs.SetInt("Coins", 1234);
        Frames(1);
        Assert.Equal("1234", m.CoinMeter.GetComponent<Text>().text);
    }

    [Fact]
    public void SoundTogglesMuteAndTheMusicPlaysOnceAcrossScenes()
    {
        var m = LoadMenu();
        var music = m.Music.GetComponent<AudioSource>();
        Assert.True(music.isPlaying);
        Engine.Tap(m.SoundOn);
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("MainS"));
        Assert.Equal(0, AudioListener.volume);
        Assert.True(m.SoundOff.activeSelf && !m.SoundOn.activeSelf);

        // A second menu load keeps the mute. The first Music object keeps playing and is the one
        // found by name, while the new scene's music stays silent.
        var again = LoadMenu();
        Assert.True(again.SoundOff.activeSelf && !again.SoundOn.activeSelf);
        Assert.True(music.isPlaying);
        Assert.Same(m.Music, GameObject.Find("Music"));
        Assert.False(again.Music.GetComponent<AudioSource>().isPlaying);
        Engine.Tap(again.SoundOff);
        Frames(1);
        Assert.Equal(0, PlayerPrefs.GetInt("MainS"));
        Assert.Equal(1, AudioListener.volume);
        Assert.True(again.SoundOn.activeSelf && !again.SoundOff.activeSelf);

        var tap = Stage.Button("Tap");
        tap.AddComponent<PlaySoundOnTap>().Sound = new AudioClip();
        Engine.Tap(tap);
        Assert.True(tap.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void HowToSwapsThePanelAndTheMenu()
    {
        var m = LoadMenu();
        Engine.Tap(m.How);
        Assert.True(m.HowPanel.activeSelf);
        Assert.All(m.MenuObjects, o => Assert.False(o.activeSelf));
        Engine.Tap(m.HowClose);
        Assert.False(m.HowPanel.activeSelf);
        Assert.All(m.MenuObjects, o => Assert.True(o.activeSelf));
    }

    [Fact]
    public void EscapeQuitsAndSavesTheSoundAndMenuFlagsAsZero()
    {
        LoadMenu();
        PlayerPrefs.SetInt("MainS", 1);
        PlayerPrefs.SetInt("MenuOn", 1);
        // A frame on its own keeps both saved flags at 1; only Escape writes them as 0.
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("MenuOn"));
        Engine.Press(KeyCode.Escape);
        Frames(1);
        Assert.Equal(0, PlayerPrefs.GetInt("MainS"));
        Assert.Equal(0, PlayerPrefs.GetInt("MenuOn"));
    }

    [Fact]
    public void ScriptsThatActOnceWhenTheyStart()
    {
        var s = Stage.Build(1, 45);
        for (int stage = 1; stage <= 18; stage++) PlayerPrefs.SetInt("TreeTaked_stage" + stage, 3);
        // Each of these scripts acts on its first frame: SAVEreset zeroes the trees on all 18
        // stages, AEZAKMI sets Coins to 10000, and ScorTexttt sets Play's image to spritee.
        Stage.Make("Reset").AddComponent<SAVEreset>();
        Stage.Make("Cheat").AddComponent<AEZAKMI>();
        var play = Stage.Make("PlaySprite").AddComponent<ScorTexttt>();
        play.spritee = Stage.Blank("play");
        Frames(1);
        for (int stage = 1; stage <= 18; stage++) Assert.Equal(0, PlayerPrefs.GetInt("TreeTaked_stage" + stage));
        Assert.Equal(10000, PlayerPrefs.GetInt("Coins"));
        Assert.Same(play.spritee, s.Play.GetComponent<Image>().sprite);
        PlayerPrefs.SetInt("Coins", 3);
        // HESOYAM also sets Coins to 10000, here from 3.
        Stage.Make("Cheat2").AddComponent<HESOYAM>();
        Frames(1);
        Assert.Equal(10000, PlayerPrefs.GetInt("Coins"));
    }
}
