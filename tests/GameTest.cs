using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts share static state (PlayerPrefs, Engine, Advertisement, Music.started): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a fresh player with no saved preferences.</summary>
public abstract class GameTest
{
    protected GameTest()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        Music.started = false;
    }

    protected static void Frames(int count, float deltaTime = 0.02f)
    {
        for (int i = 0; i < count; i++) Engine.Frame(deltaTime);
    }

    /// <summary>Registers stage index (round of time seconds), loads it and runs its first frame.</summary>
    protected static Stage LoadStage(int index, float time = 45)
    {
        Engine.Scenes[index] = () => Stage.Build(index, time);
        SceneManager.LoadScene(index);
        Frames(1);
        return Stage.Current;
    }
}
