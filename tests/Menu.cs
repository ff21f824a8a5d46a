/*
 * Builds the main menu scene in code, so the menu scripts run against the objects and field values
 * that the scene gives them. Build creates the canvas and the eighteen level buttons, each with a
 * collider, a sprite and a rating image. It then adds the Play, back, how-to and sound buttons and
 * the music and quit objects, and wires every script's fields to them. The instance is kept in
 * Current, so tests can reach its objects after SceneManager.LoadScene(0) has run the builder.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>The main menu's scene (build index 0), with the scripts' fields set as the scene sets them.</summary>
public class Menu
{
    /// <summary>Stage 1 to 18: the level's name in the hierarchy, and ListLevel's field for it.</summary>
    static readonly string[] Names = { "Castle", "TicTacToe", "SunsetinDelaware", "CubeWorld", "TheDeadGarden", "RedMirror", "InTheWoods", "Crater", "GroundFloor", "NeonRacer", "GreenLands", "Seasons", "SomethingRed", "CANDYLAND", "SpaceMaze", "Calming", "CherryBoom", "Industrial" };
    /// <summary>
    /// Entry i of both arrays is stage i + 1. Build looks up ListLevel's field by this name through
    /// reflection, so each entry must match a field name exactly.
    /// </summary>
    static readonly string[] Fields = { "SkyCastle", "TicTacToe", "Sunset", "CubeWorld", "DeadGarden", "RedMirror", "InTheWoods", "Crater", "GroundFloor", "NeonRacer", "GreenLands", "Seasons", "SomethingRed", "CandyLand", "SpaceMaze", "Calming", "CherryBoom", "Industrial" };

    public static Menu Current;
    public GameObject Backlevels, Arrow, Play, Logo, CoinMeter, SoundOn, SoundOff, Music, How, HowPanel, HowClose;
    public GameObject[] Levels = new GameObject[18], MenuObjects;
    public Sprite Locked = Stage.Blank("locked");
    public Sprite[] Ratings = { Stage.Blank("rating0"), Stage.Blank("rating1"), Stage.Blank("rating2"), Stage.Blank("rating3") };
    /// <summary>
    /// These are the sprites for stages 2 to 18: stage n shows Opened[n - 2] when open, and stage 1
    /// needs none.
    /// </summary>
    public Sprite[] Opened = new Sprite[17];

    public static Menu Build()
    {
        // Current is set before any object is made, so it points at the menu of the latest build.
        var m = Current = new Menu();
        var canvas = Stage.Make("Canvas");
        m.Backlevels = Stage.Make("Backlevels", canvas, false);
        var list = m.Backlevels.AddComponent<ListLevel>();
        list.enabled = false;
        var ratings = m.Backlevels.AddComponent<ScoreListLevel>();
        ratings.sprite0 = m.Ratings[0];
        ratings.sprite1 = m.Ratings[1];
        ratings.sprite2 = m.Ratings[2];
        ratings.sprite3 = m.Ratings[3];
        var levels = Stage.Make("Levels", m.Backlevels);
        for (int i = 0; i < 18; i++)
        {
            if (i < 17) m.Opened[i] = Stage.Blank("opened" + (i + 2));
            // Stages 11 to 15 (i from 10 to 14) start inactive. Only stage 1 starts with its
            // collider on and without the locked sprite.
            m.Levels[i] = Stage.Make(Names[i], levels, i < 10 || i > 14);
            m.Levels[i].AddComponent<BoxCollider>().enabled = i == 0;
            m.Levels[i].AddComponent<SpriteRenderer>().sprite = i == 0 ? null : m.Locked;
            m.Levels[i].AddComponent<StageLoadInMenu>().a = i + 1;
            Stage.Make("ScoresMenu" + (i + 1), m.Levels[i]).AddComponent<Image>();
            // GetField returns null for a name that ListLevel lacks, and SetValue on null then
            // throws, so a misspelt entry makes the build fail.
            typeof(ListLevel).GetField(Fields[i]).SetValue(list, m.Levels[i]);
        }
        list.sprites = m.Opened;

        m.Logo = Stage.Make("Logo", canvas);
        m.CoinMeter = Stage.Make("CoinMeter", canvas);
        m.CoinMeter.AddComponent<Text>();
        m.CoinMeter.AddComponent<CoinInMenu>();
        m.Play = Stage.Button("Play", canvas);
        m.How = Stage.Button("How", canvas);
        m.HowPanel = Stage.Make("HowPanel", canvas, false);
        m.HowClose = Stage.Button("HowClose", m.HowPanel);
        // Play and How hide these three objects, and the back arrow and the how-to close button
        // show them again.
        m.MenuObjects = new[] { m.Logo, m.Play, m.How };
        m.Arrow = Stage.Button("Arrow", canvas, false);

        var play = m.Play.AddComponent<ListOnButtonPlay>();
        play.List = m.Backlevels;
        play.AudioPlay = m.Play.GetComponent<AudioSource>();
        play.game = m.MenuObjects;
        play.BackInMenu = m.Arrow;
        play.ListLevel = list;
        var back = m.Arrow.AddComponent<BackInMenuButton>();
        back.objects = m.MenuObjects;
        back.Arrow = m.Arrow;
        back.BackLevels = m.Backlevels;
        back.Audio = m.Arrow.GetComponent<AudioSource>();
        // When MenuOn is saved as 1, this script shows the level list and the arrow in place of
        // the menu objects.
        var menuOn = Stage.Make("MenuOn").AddComponent<MenuOn>();
        menuOn.trueObjects = new[] { m.Backlevels, m.Arrow };
        menuOn.falseObjects = m.MenuObjects;
        var how = m.How.AddComponent<HOWto>();
        how.ObjectHowToOff = m.MenuObjects;
        how.HowTo = m.HowPanel;
        how.Audio = m.How.GetComponent<AudioSource>();
        var close = m.HowClose.AddComponent<OFFhowTo>();
        close.ObjectHowTo = m.MenuObjects;
        close.OffHowTo = m.HowPanel;
        close.Audio = m.HowClose.GetComponent<AudioSource>();

        m.SoundOn = Stage.Button("SoundOn", canvas);
        m.SoundOff = Stage.Button("SoundOff", canvas, false);
        var on = m.SoundOn.AddComponent<On>();
        on.Off = m.SoundOff;
        on.Onn = m.SoundOn;
        var off = m.SoundOff.AddComponent<Off>();
        off.of = m.SoundOff;
        off.on = m.SoundOn;
        m.Music = Stage.Make("Music");
        m.Music.AddComponent<Music>().audioa = m.Music.AddComponent<AudioSource>();
        Stage.Make("Quit").AddComponent<Quit>();
        return m;
    }
}
