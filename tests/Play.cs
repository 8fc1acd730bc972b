// Test helpers: start the game as a player would and drive it through the stand-in's input and clock.
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    static Play()
    {
        // GameStatus reads its texts once per process, as the game does at its first load: in English.
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        RuntimeHelpers.RunClassConstructor(typeof(GameStatus).TypeHandle);
    }

    /// <summary>A fresh install: Splash, then the scene it goes to after five seconds.</summary>
    public static void Launch(string culture = "en-US", Action storedPrefs = null)
    {
        Engine.Reset();
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        UnityEngine.Random.InitState(7);
        storedPrefs?.Invoke();
        Scenes.Register();
        Application.LoadLevel("Splash");
        Engine.Run(5.1f);
    }

    /// <summary>A scene's button that loads another scene, then a moment for it to start.</summary>
    public static void Load(string scene, float seconds = 0.1f)
    {
        UnityEngine.Object.FindObjectOfType<LevelManager>().LoadLevel(scene);
        Engine.Run(seconds);
    }

    /// <summary>Launch, play, and wait for the first board.</summary>
    public static void StartGame(Action storedPrefs = null)
    {
        Launch(storedPrefs: storedPrefs);
        Load("01_Game", 1.1f);
    }

    public static GameObject Find(string name) => GameObject.Find(name);

    public static string Text(string name) => Find(name).GetComponent<Text>().text;

    public static Countdown Clock => UnityEngine.Object.FindObjectOfType<Countdown>();

    public static Tile Tile(int index) => Grid.grid[index].GetComponent<Tile>();

    public static int[] Track => Grid.TRACK_POSITION.ToArray();

    /// <summary>Where tile i of a 4x4 board lies: 0 is bottom left.</summary>
    public static Vector2 At(int index) => new Vector2(Scenes.Left + Scenes.TileSize * (index % 4), Scenes.Bottom + Scenes.TileSize * (index / 4));

    /// <summary>Presses the mouse on the first point and slides it across the others, a frame each.</summary>
    public static void Slide(params Vector2[] points)
    {
        Input.HostMouseDown(points[0].x, points[0].y);
        Engine.Step(0.02f);
        foreach (Vector2 p in points.Skip(1))
        {
            Input.HostMouseMove(p.x, p.y);
            Engine.Step(0.02f);
        }
    }

    /// <summary>Slides across the tiles at these points, then lets go.</summary>
    public static void Trace(params Vector2[] points)
    {
        Slide(points);
        Input.HostMouseUp();
        Engine.Step(0.02f);
    }

    public static void Trace(params int[] tiles) => Trace(tiles.Select(At).ToArray());

    /// <summary>Closes an open power-up dialog, traces the hidden chain and waits for the next board.</summary>
    public static void SolveLevel()
    {
        foreach (string dialog in new[] { "DialogPowerLocked", "DialogPowerUnLocked" })
        {
            if (Find(dialog + "Panel") != null)
            {
                Find(dialog).SendMessage("OnContinuePressed");
                Engine.Run(0.4f);
            }
        }
        Trace(Track);
        Engine.Run(1.1f);
    }
}
