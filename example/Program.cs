// The start: does the host's part, as Unity's player would, and plays one round of stage 1.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Registers the code for build index 1, so the LoadScene call below builds stage 1 with a
// 45-second round and sets Stage.Current.
Engine.Scenes[1] = () => Stage.Build(1, 45);
SceneManager.LoadScene(1);
var stage = Stage.Current;
// Read before the round so the first printed line can compare the saved total with the one after
// it.
int coinsBefore = PlayerPrefs.GetInt("Coins");

// The first frame runs Awake and Start on every script before the Play tap, which reaches Play's
// scripts only through its enabled collider.
Engine.Frame(0.02f);
Engine.Tap(stage.Play);
for (int i = 0; i < 40; i++) Engine.Frame(0.02f);
Engine.Tap(stage.Right);
for (int i = 0; i < 40; i++) Engine.Frame(0.02f);
// With no physics, each Enter sends OnTriggerEnter straight to the scripts on the first object,
// passing the player's collider.
Engine.Enter(stage.Coins[0], stage.Player);
Engine.Enter(stage.Coins[1], stage.Player);
Engine.Enter(stage.Trees[0], stage.Player);
Engine.Enter(stage.Finish, stage.Player);
for (int i = 0; i < 10; i++) Engine.Frame(0.02f);

Console.WriteLine("Coins: " + coinsBefore + " -> " + PlayerPrefs.GetInt("Coins") + " (meter shows " + stage.CoinOMeter.GetComponent<Text>().text + ")");
Console.WriteLine("Trees taken: " + stage.Counter.GetComponent<IndexScore>().IndexOfScore);
Console.WriteLine("Saved best TreeTaked_stage1: " + PlayerPrefs.GetInt("TreeTaked_stage1"));
Console.WriteLine("Ball stopped at " + stage.Player.transform.position + ", rolling: " + stage.Player.GetComponent<MoveWhile>().enabled);
