// A stage's scene, as its scene file would hold it: the objects, with the scripts' fields set as
// the scene sets them. Sprites and clips are blank placeholders. The tests build the same scene.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the objects of one built stage so the host and tests can tap, trigger and inspect them;
/// Build wires every script field by hand.
/// </summary>
public class Stage
{
    /// <summary>The stage built last, for the host to read back.</summary>
    public static Stage Current;

    /// <summary>
    /// The objects handed to scripts are shared references, so a script that hides or changes one
    /// changes what every other script sees.
    /// </summary>
    public GameObject Player, Sphere, Play, Camera, Timer, Clock, TimeUp, Ad, Swipe, Score, Logo, CoinOMeter, CoinSprite,
        BackInMenu, Reload, ScoresReward, EndTrees, Url, Counter, Finish, Fall, FallAudio, Start, Right, Left;
    /// <summary>
    /// The array lengths decide how many coins and trees Build makes: 25 and 3.
    /// </summary>
    public GameObject[] Coins = new GameObject[25], Trees = new GameObject[3];
    /// <summary>
    /// Ratings[0] is the starting Score sprite and sprite0 for ButtonPlay, RestartLevel and
    /// FallRestart2; the trees get only Ratings[1] to [3].
    /// </summary>
    public Sprite[] Ratings = { Blank("rating0"), Blank("rating1"), Blank("rating2"), Blank("rating3") };

    public static Sprite Blank(string name) => new Sprite { name = name };

    public static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        // The GameObject constructor registers the object with Engine, so it is in the scene from
        // this line on.
        var o = new GameObject(name);
        // Setting the parent keeps the world position, so a child made here stays at the origin
        // even if its parent has moved.
        if (parent != null) o.transform.parent = parent.transform;
        // An inactive object is skipped by GameObject.Find, gets no Awake and takes no taps or
        // triggers until it is activated, and so is any child of it.
        o.SetActive(active);
        return o;
    }

    /// <summary>A tappable object with its click sound.</summary>
    public static GameObject Button(string name, GameObject parent = null, bool active = true)
    {
        var o = Make(name, parent, active);
        // Engine.Tap ignores an object without an enabled Collider, so every button needs one.
        o.AddComponent<BoxCollider>();
        o.AddComponent<AudioSource>();
        return o;
    }

    /// <summary>Stage number index (its build index too), with a round of time seconds.</summary>
    public static Stage Build(int index, float time)
    {
        var s = Current = new Stage();
        s.Player = Make("Player");
        s.Player.AddComponent<BoxCollider>();
        var move = s.Player.AddComponent<MoveWhile>();
        // The rolling script starts disabled; Program reports its enabled flag as whether the ball
        // rolls.
        move.enabled = false;
        s.Start = Make("Start");
        // The rotating sphere is a child of Player, so it follows Player's position and rotation.
        s.Sphere = Make("Sphere", s.Player);
        var rot = s.Sphere.AddComponent<RotCoin>();
        rot.rotSpeed = 5;
        // Play lies under a Canvas child of Player, so deactivating Player also stops Play's
        // scripts taking taps.
        s.Play = Button("Play", Make("Canvas", s.Player));
        s.Play.AddComponent<Image>();
        s.Camera = Make("Camera");
        s.Camera.transform.position = new Vector3(0, 20, 0);
        var cam = s.Camera.AddComponent<MoveCamera>();
        cam.Camera = s.Camera.transform;
        cam.Target = s.Player.transform;

        s.Timer = Make("Timer");
        s.Timer.AddComponent<Text>();
        s.Clock = Make("Clock", s.Timer);
        s.TimeUp = Make("TimeUp");
        var timeUp = s.TimeUp.AddComponent<TimeUpSound>();
        timeUp.Audio = s.TimeUp.AddComponent<AudioSource>();
        // TimeUpSound starts disabled and is handed to TimerReload below.
        timeUp.enabled = false;
        s.Ad = Make("Ad");
        // ShowAd starts disabled and is handed to TimerReload as AdCounter.
        s.Ad.AddComponent<ShowAd>().enabled = false;
        s.Swipe = Make("Swipe");
        s.Swipe.AddComponent<TouchSwipe>().Sphere = s.Player;
        s.Score = Make("Score");
        s.Score.AddComponent<Image>().sprite = s.Ratings[0];
        s.Logo = Make("Logo");
        s.CoinOMeter = Make("CoinOMeter");
        s.CoinOMeter.AddComponent<Text>();
        s.CoinSprite = Make("CoinSprite");
        s.BackInMenu = Button("BackInMenu");
        s.BackInMenu.AddComponent<ButtonBackInMenu>().Audio = s.BackInMenu.GetComponent<AudioSource>();
        s.Reload = Button("Reload");
        s.Reload.AddComponent<Reset>().Sound = new AudioClip();
        s.ScoresReward = Make("ScoresReward");
        s.ScoresReward.AddComponent<Image>();
        // EndTrees and Url start inactive, so GameObject.Find cannot return them until something
        // activates them.
        s.EndTrees = Make("EndTrees", null, false);
        s.EndTrees.AddComponent<Image>();
        s.Url = Make("Url", null, false);
        s.Counter = Make("Counter");
        // This one IndexScore is shared by ButtonPlay, every TreeCollider, RestartLevel and
        // FallRestart2, so all of them work on one count, which Program prints as trees taken.
        var score = s.Counter.AddComponent<IndexScore>();

        var play = s.Play.AddComponent<ButtonPlay>();
        // index is the stage number, which Build also takes to be the scene's build index.
        play.index = index;
        play.TimeGlobal = time;
        play.BackInmenuButton = s.BackInMenu;
        play.MoveWhile = move;
        play.Play = s.Play;
        play.Reload = s.Reload;
        play.Swipe = s.Swipe;
        play.Score = s.Score;
        play.Logo = s.Logo;
        play.TimerObject = s.Timer;
        play.CoinOMeter = s.CoinOMeter;
        play.CoinSprite = s.CoinSprite;
        play.Objecttime = s.Clock;
        // NEWaudio reuses the AudioSource that Button put on Play.
        play.NEWaudio = s.Play.GetComponent<AudioSource>();
        play.ScoresReward = s.ScoresReward;
        play.IndexScore = score;
        play.sprite0 = s.Ratings[0];
        play.sprite1 = s.Ratings[1];
        play.sprite2 = s.Ratings[2];
        play.sprite3 = s.Ratings[3];
        play.rotsphere = rot;

        // TimerReload sits on Clock, a child of Timer, and shares the same ButtonPlay, MoveWhile
        // and RotCoin instances as the other scripts.
        var timer = s.Clock.AddComponent<TimerReload>();
        timer.ButtonPlay = play;
        timer.MoveWhile = move;
        timer.SpriteTimer = s.Timer;
        timer.TimeUpSound = timeUp;
        timer.AdCounter = s.Ad.GetComponent<ShowAd>();
        timer.rotsphere = rot;

        // One CoinNow serves all 25 coins.
        var coinNow = Make("CoinNow").AddComponent<CoinNow>();
        for (int i = 0; i < s.Coins.Length; i++)
        {
            // Coins are named Coin1 to Coin25, one-based, while the array is zero-based.
            s.Coins[i] = Make("Coin" + (i + 1));
            s.Coins[i].AddComponent<BoxCollider>();
            var coin = s.Coins[i].AddComponent<CoinPlus>();
            coin.CoinOMeter = s.CoinOMeter;
            coin.CoinNow = coinNow;
            coin.CoinAudio = s.Coins[i].AddComponent<AudioSource>();
            coin.CoinParticle = s.Coins[i].AddComponent<ParticleSystem>();
        }
        for (int i = 0; i < s.Trees.Length; i++)
        {
            s.Trees[i] = Make("Tree" + (i + 1));
            s.Trees[i].AddComponent<BoxCollider>();
            var tree = s.Trees[i].AddComponent<TreeCollider>();
            tree.ScoreText = s.Score;
            // The tree sprites are shifted by one against ButtonPlay and RestartLevel: a tree's
            // sprite0 is Ratings[1], theirs is Ratings[0].
            tree.sprite0 = s.Ratings[1];
            tree.sprite1 = s.Ratings[2];
            tree.sprite2 = s.Ratings[3];
            tree.sound = s.Trees[i].AddComponent<AudioSource>();
            tree.particlee = s.Trees[i].AddComponent<ParticleSystem>();
            tree.ScoreIndex = score;
            tree.rotSpeed = 2;
        }

        s.Finish = Make("Finish");
        s.Finish.AddComponent<BoxCollider>();
        s.Finish.AddComponent<AudioSource>();
        // Finish holds both RestartLevel and MoveInTrigger, so one Enter on it sends
        // OnTriggerEnter to RestartLevel first, then MoveInTrigger, in the order they were added.
        var end = s.Finish.AddComponent<RestartLevel>();
        end.ButtonRestart = s.Reload;
        end.TimerObject = s.Timer;
        end.Buttonplay = play;
        end.IndexScore = score;
        end.SpriteTree = s.EndTrees;
        end.sprite0 = s.Ratings[0];
        end.sprite1 = s.Ratings[1];
        end.sprite2 = s.Ratings[2];
        end.sprite3 = s.Ratings[3];
        end.Swipe = s.Swipe;
        end.Sound = new AudioClip();
        end.CoinOMeter = s.CoinOMeter;
        end.CoinSprite = s.CoinSprite;
        end.URL = s.Url;
        var stop = s.Finish.AddComponent<MoveInTrigger>();
        stop.MoveWhile = move;
        stop.rotsphere = rot;
        stop.Swipe = s.Swipe;

        s.Fall = Make("Fall");
        s.Fall.AddComponent<BoxCollider>();
        s.Fall.AddComponent<AudioSource>();
        var fall = s.Fall.AddComponent<FallRestart2>();
        fall.Buttonplay = play;
        fall.Player = s.Player;
        // Start is never moved, so the position handed over stays at the origin.
        fall.Position = s.Start;
        fall.MoveWhile = move;
        fall.Logo = s.Logo;
        fall.Play = s.Play;
        fall.ScoreText = s.Score;
        fall.CoinOMeter = s.CoinOMeter;
        fall.CoinSprite = s.CoinSprite;
        // Trees must keep at least three entries, or these lines throw.
        fall.Tree1 = s.Trees[0];
        fall.Tree2 = s.Trees[1];
        fall.Tree3 = s.Trees[2];
        fall.TimerObject = s.Timer;
        fall.Objecttime = s.Clock;
        fall.ScoresReward = s.ScoresReward;
        fall.index = score;
        fall.Swipe = s.Swipe;
        fall.sprite0 = s.Ratings[0];
        fall.Sound = new AudioClip();
        fall.BackInMenu = s.BackInMenu;
        s.FallAudio = Make("FallAudio");
        // FallSound sits on Fall but plays through an AudioSource on the separate FallAudio
        // object.
        s.Fall.AddComponent<FallSound>().Audio = s.FallAudio.AddComponent<AudioSource>();

        s.Right = Button("Right");
        // Both turn buttons steer Player itself, not the Sphere child.
        s.Right.AddComponent<Pravo_Povorot_Shara>().shar = s.Player;
        s.Left = Button("Left");
        s.Left.AddComponent<Levo_Povorot_Shara>().shar = s.Player;
        return s;
    }
}
