/*
 * Checks the paid stages 11 to 15, the daily bonus button and the bonus round. Each scene's
 * objects are built by hand, and the scripts' fields are wired as the scenes would wire them.
 * LoadLockedStage registers a scene builder that also stores the lock, YES and NO objects in
 * fields, so after each load those fields point at the objects of the scene just built. Taps,
 * trigger entries and timed frames stand in for the player. The assertions read saved preferences,
 * playing sounds and which objects are active.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class BonusTests : GameTest
{
    /// <summary>
    /// These are set by the builder in LoadLockedStage each time its scene loads, so they are only
    /// valid after a call to it.
    /// </summary>
    GameObject Lock, Yes, No;

    /// <summary>Stage index as its scene holds it while it is for sale: Play hidden, the lock, YES and NO.</summary>
    Stage LoadLockedStage(int index)
    {
        // The builder runs when LoadScene is called, after Stage.Build has laid out the usual
        // stage. YES and NO start inactive, and the Yes and StartVisible scripts start disabled.
        Engine.Scenes[index] = () =>
        {
            var s = Stage.Build(index, 45);
            var play = s.Play.GetComponent<ButtonPlay>();
            s.Play.SetActive(false);
            Lock = Stage.Make("Lock");
            Lock.AddComponent<BoxCollider>();
            Yes = Stage.Make("YES", null, false);
            Yes.AddComponent<BoxCollider>();
            No = Stage.Make("NO", null, false);
            No.AddComponent<BoxCollider>();
            var locker = Lock.AddComponent<Lock11>();
            locker.NoSound = Stage.Make("NoSound").AddComponent<AudioSource>();
            locker.YesSound = Stage.Make("YesSound").AddComponent<AudioSource>();
            locker.Buttonplay = play;
            locker.Lock = Lock;
            locker.Timer = s.Timer;
            locker.ScoreText = s.Score;
            locker.YES = Yes;
            locker.NO = No;
            var yes = Yes.AddComponent<Yes>();
            yes.enabled = false;
            yes.UnlockSound = Yes.AddComponent<AudioSource>();
            yes.Buttonplay = play;
            yes.CoinOMeter = s.CoinOMeter;
            yes.YES = Yes;
            yes.NO = No;
            var no = No.AddComponent<No>();
            no.YES = Yes;
            no.NO = No;
            no.Lock = Lock;
            no.Audio = No.AddComponent<AudioSource>();
            var check = Stage.Make("UpdateCheck").AddComponent<UpdateCheck>();
            check.GameObject = check.gameObject;
            check.Lock = Lock;
            check.Buttonplay = play;
            var visible = check.gameObject.AddComponent<StartVisible>();
            visible.ButtonStart = s.Play;
            visible.enabled = false;
        };
        SceneManager.LoadScene(index);
        Frames(1);
        return Stage.Current;
    }

    [Fact]
    public void EachStageFromElevenToFifteenIsBoughtAtItsPrice()
    {
        for (int stage = 11; stage <= 15; stage++)
        {
            // Prices rise by 500 from 1000: stage 11 costs 1000, 13 costs 2000 and 15 costs 3000.
            int price = 1000 + 500 * (stage - 11);
            // One coin short of the price: the lock plays NoSound and opens no dialog.
            PlayerPrefs.SetInt("Coins", price - 1);
            var s = LoadLockedStage(stage);
            Assert.False(s.Timer.activeSelf || s.Score.activeSelf || s.Play.activeSelf);
            Engine.Tap(Lock);
            Assert.True(GameObject.Find("NoSound").GetComponent<AudioSource>().isPlaying);
            Assert.False(Yes.activeSelf || No.activeSelf);

            // With 20 coins to spare, the lock plays YesSound and opens YES and NO but takes
            // nothing. YES then takes the price, leaving exactly 20, updates the coin meter and
            // saves UnlockLvl for the stage.
            PlayerPrefs.SetInt("Coins", price + 20);
            Engine.Tap(Lock);
            Assert.True(GameObject.Find("YesSound").GetComponent<AudioSource>().isPlaying);
            Assert.True(Yes.activeSelf && No.activeSelf);
            Assert.Equal(price + 20, PlayerPrefs.GetInt("Coins"));
            Engine.Tap(Yes);
            Assert.Equal(20, PlayerPrefs.GetInt("Coins"));
            Assert.Equal("20", s.CoinOMeter.GetComponent<Text>().text);
            Assert.Equal(1, PlayerPrefs.GetInt("UnlockLvl" + stage));
            Assert.False(Yes.activeSelf || No.activeSelf || Lock.activeSelf);
            // Play reappears only after two frames, and tapping it then starts the ball.
            Frames(2);
            Assert.True(s.Play.activeSelf);
            Engine.Tap(s.Play);
            Assert.True(s.Player.GetComponent<MoveWhile>().enabled);
        }
    }

    [Fact]
    public void NoSpendsNothingAndLockkLocksTheStagesAgain()
    {
        PlayerPrefs.SetInt("Coins", 5000);
        LoadLockedStage(13);
        Engine.Tap(Lock);
        // NO closes the dialog, keeps the lock and spends nothing.
        Engine.Tap(No);
        Assert.False(Yes.activeSelf || No.activeSelf);
        Assert.True(Lock.activeSelf);
        Assert.Equal(5000, PlayerPrefs.GetInt("Coins"));

        Engine.Tap(Lock);
        Engine.Tap(Yes);
        // On its first frame, Lockk writes 0 to UnlockLvl11 through UnlockLvl15, which includes
        // the stage just bought.
        Stage.Make("Lockk").AddComponent<Lockk>();
        Frames(1);
        for (int stage = 11; stage <= 15; stage++) Assert.Equal(0, PlayerPrefs.GetInt("UnlockLvl" + stage));
    }

    [Fact]
    public void TheDailyBonusOpensADayAfterItWasLastTaken()
    {
        // Scene 19 holds only an object named Bonus, so a Find for that name shows whether the
        // button loaded it.
        Engine.Scenes[19] = () => Stage.Make("Bonus");
        var culture = CultureInfo.CurrentCulture;
        // The test reads YTime back with DateTime.Parse under the current culture, so it fixes
        // en-US first and restores the caller's culture at the end.
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        var button = DailyBonus();
        var bonus = button.GetComponent<TimeBonus>();
        // Nothing is saved at the start, and within two frames TimeBonus stores the current time
        // in YTime.
        Frames(2);
        Assert.True(DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("YTime")) < TimeSpan.FromMinutes(1));
        // Only 23 hours have passed since the last bonus, so tapping the button loads nothing.
        PlayerPrefs.SetString("YTime", DateTime.Now.AddHours(-23).ToString());
        Frames(1);
        Engine.Tap(button);
        Assert.Null(GameObject.Find("Bonus"));

        // After 25 hours, one frame turns the button to ActiveSprite. Tapping it loads scene 19,
        // shuts the button again with NotActiveSprite and a disabled collider, and saves a fresh
        // time.
        PlayerPrefs.SetString("YTime", DateTime.Now.AddHours(-25).ToString());
        Frames(1);
        Assert.Same(bonus.ActiveSprite, button.GetComponent<Image>().sprite);
        Engine.Tap(button);
        Assert.NotNull(GameObject.Find("Bonus"));
        Assert.Same(bonus.NotActiveSprite, button.GetComponent<Image>().sprite);
        Assert.False(button.GetComponent<Collider>().enabled);
        Assert.True(DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("YTime")) < TimeSpan.FromMinutes(1));

        // The next session runs under another locale and reads the time taken under this one.
        var error = Console.Error;
        var log = new StringWriter();
        Console.SetError(log);
        try
        {
            // Thai culture formats dates in the Buddhist calendar, so its date strings differ from
            // en-US ones. The time saved moments ago under en-US must still count as recent, with
            // no error logged and the button left shut.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            button = DailyBonus();
            Frames(2);
        }
        finally
        {
            // Culture and the error writer are restored even if a frame throws, so later tests run
            // under the usual settings.
            CultureInfo.CurrentCulture = culture;
            Console.SetError(error);
        }
        Assert.Equal("", log.ToString());
        Assert.Same(button.GetComponent<TimeBonus>().NotActiveSprite, button.GetComponent<Image>().sprite);
        Assert.False(button.GetComponent<Collider>().enabled);
    }

    /// <summary>The menu's daily bonus button, shut as the scene holds it.</summary>
    static GameObject DailyBonus()
    {
        var button = Stage.Make("DailyBonus");
        var bonus = button.AddComponent<TimeBonus>();
        bonus.ActiveSprite = Stage.Blank("active");
        bonus.NotActiveSprite = Stage.Blank("inactive");
        button.AddComponent<Image>().sprite = bonus.NotActiveSprite;
        button.AddComponent<BoxCollider>().enabled = false;
        return button;
    }

    [Fact]
    public void TheBonusRoundPaysTwoCoinsAndEndsInTheMenuOnTimeOutOrFall()
    {
        // The bonus round ends by loading scene 0, which here holds only a Menu marker.
        Engine.Scenes[0] = () => Stage.Make("Menu");
        PlayerPrefs.SetInt("Coins", 40);
        var player = Stage.Make("Player");
        player.AddComponent<BoxCollider>();
        var move = player.AddComponent<MoveWhile>();
        move.enabled = false;
        var shown = Stage.Make("Shown", null, false);
        var hidden = Stage.Make("Hidden");
        var button = Stage.Button("PlayBonus");
        var play = button.AddComponent<PlayBounus>();
        play.StartVisible = new[] { shown };
        play.StartNotVisible = new[] { hidden };
        play.TogVisible = new[] { hidden };
        play.TogNotVisible = new[] { shown, button };
        play.Audio = button.GetComponent<AudioSource>();
        play.MoveWhile = move;
        // TimeGlobal is copied into TimeFORTimer when the button is tapped.
        play.TimeGlobal = 12.5f;
        var timeUp = Stage.Make("TimeUp").AddComponent<TimeUpSound>();
        timeUp.Audio = timeUp.gameObject.AddComponent<AudioSource>();
        timeUp.enabled = false;
        var timer = Stage.Make("BonusTimer").AddComponent<TimerBonus>();
        timer.enabled = false;
        timer.ButtonPlay = play;
        timer.MoveWhile = move;
        timer.SpriteTimer = timer.gameObject;
        timer.gameObject.AddComponent<Text>();
        timer.TimeUpSound = timeUp;
        play.Timer = timer;
        var coin = Stage.Make("BonusCoin").AddComponent<BonusCoin>();
        coin.CoinOMeter = Stage.Make("CoinOMeter");
        coin.CoinOMeter.AddComponent<Text>();
        coin.CoinNow = Stage.Make("CoinNow").AddComponent<CoinNow>();
        coin.CoinAudio = coin.gameObject.AddComponent<AudioSource>();
        coin.CoinParticle = coin.gameObject.AddComponent<ParticleSystem>();
        var fall = Stage.Make("BonusFall");
        fall.AddComponent<FallBonus>();
        fall.AddComponent<FallSound>().Audio = fall.AddComponent<AudioSource>();
        Frames(1);
        Assert.True(shown.activeSelf && !hidden.activeSelf);
        Assert.Equal("40", coin.CoinOMeter.GetComponent<Text>().text);

        Engine.Tap(button);
        Assert.True(timer.enabled && hidden.activeSelf && !shown.activeSelf && move.enabled);
        Assert.Equal(12.5f, play.TimeFORTimer);
        // A bonus coin adds 2 to the saved 40, updates the meter and hides itself.
        Engine.Enter(coin.gameObject, player);
        Assert.Equal(42, PlayerPrefs.GetInt("Coins"));
        Assert.Equal("42", coin.CoinOMeter.GetComponent<Text>().text);
        Assert.False(coin.gameObject.activeSelf);
        // The timer shows whole seconds: 12.5 - 1 = 11.5 is shown as 11. After 12 s in all, 0.5
        // remains, which is shown as 0, and the ball stops.
        Frames(1, 1);
        Assert.Equal("11", timer.GetComponent<Text>().text);
        Frames(11, 1);
        Assert.Equal("0", timer.GetComponent<Text>().text);
        Assert.False(move.enabled);
        // The time-up sound plays one frame after the timer reaches 0, and the menu loads one
        // frame after that.
        Frames(1, 1);
        Assert.True(timeUp.Audio.isPlaying);
        Assert.Null(GameObject.Find("Menu"));
        Frames(1, 1);
        Assert.NotNull(GameObject.Find("Menu"));

        // A fresh fall zone and a new scene-0 marker make sure the menu found next can only have
        // been loaded by the fall.
        fall = Stage.Make("BonusFall");
        fall.AddComponent<FallBonus>();
        fall.AddComponent<FallSound>().Audio = fall.AddComponent<AudioSource>();
        Engine.Scenes[0] = () => Stage.Make("Menu again");
        Engine.Enter(fall, player);
        Assert.True(fall.GetComponent<AudioSource>().isPlaying);
        Assert.NotNull(GameObject.Find("Menu again"));
    }
}
