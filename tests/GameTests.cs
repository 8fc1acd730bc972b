/*
 * End-to-end checks of the main game scene. Each test starts from a fresh launch through
 * Play.StartGame, then drives the game with simulated mouse traces and clock runs. The tests read
 * the game's static state (Grid, GameStatus, Points, PlayerPrefsManager) directly, so they depend
 * on Play turning off parallel test runs. Tile indices follow Play.At: index i sits in column i %
 * 4 and row i / 4, with 0 at the bottom left.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

public class GameTests
{
    [Fact]
    public void TracingTheHiddenChainScoresAndBringsTheNextTarget()
    {
        StartGame();
        Assert.Equal("Make a one", Text("MakeANumberText"));
        Assert.Equal(2, Track.Length);
        // Kept so the test can check that the next board replaces the tile objects instead of
        // reusing them.
        GameObject oldTile = Grid.grid[0];

        // Track is the hidden chain. For target 1 its two tiles sum to 1, and tracing them scores
        // 2 points and stores 1 as the best target.
        Trace(Track);
        Assert.Equal("2", Text("PointsText"));
        Assert.Equal("That's one", Text("MakeANumberText"));
        Assert.Equal(2, GameStatus.target);
        Assert.Equal(1, PlayerPrefsManager.GetBestTarget());

        // Just over a second lets the next board appear. After that, one full second lowers the
        // countdown by exactly one.
        Engine.Run(1.1f);
        Assert.Equal("Make a two", Text("MakeANumberText"));
        Assert.DoesNotContain(oldTile, GameObject.FindGameObjectsWithTag("Tile"));
        Assert.Equal(16, GameObject.FindGameObjectsWithTag("Tile").Length);
        Assert.Equal(2, Track.Sum(i => Tile(i).GetValue()));
        int time = Clock.timeLeft;
        Engine.Run(1f);
        Assert.Equal(time - 1, Clock.timeLeft);
    }

    [Fact]
    public void AWrongSumDeselectsEverything()
    {
        StartGame();
        // Picks two neighbouring tiles that don't sum to 1. If tiles 0 and 1 happen to sum to 1,
        // tile 0 and tile 4 above it are used instead.
        int[] pair = Tile(0).GetValue() + Tile(1).GetValue() != 1 ? new[] { 0, 1 } : new[] { 0, 4 };
        Trace(pair);
        Assert.Equal(1, GameStatus.target);
        Assert.All(Grid.grid, t => Assert.False(t.GetComponent<Tile>().GetIsSelected()));
        Assert.Equal(0, Points.currentCalculator);
        Assert.Equal("0", Text("CurrentCounterText"));
    }

    [Fact]
    public void SlidingBackOntoThePreviousTileRemovesTheLastOne()
    {
        StartGame();
        // The slide goes 0, 1, 2 and back onto 1. Stepping back onto the tile before the last one
        // drops tile 2 and leaves two tiles selected.
        Slide(new[] { 0, 1, 2, 1 }.Select(At).ToArray());
        Assert.True(Tile(1).GetIsSelected());
        Assert.False(Tile(2).GetIsSelected());
        Assert.Equal(2, Points.currentCounterSelectedTile);
        Assert.Equal(Tile(0).GetValue() + Tile(1).GetValue(), Points.currentCalculator);
        // The counter text shows the last selected tile's value, while currentCalculator keeps the
        // sum.
        Assert.Equal(Tile(1).GetValue().ToString(), Text("CurrentCounterText"));
    }

    [Fact]
    public void ASelectionOnlyGrowsByAFreeNeighbour()
    {
        StartGame();
        Slide(new[] { 5, 7, 15, 10, 9, 5, 0 }.Select(At).ToArray());
        // 7 and 15 are not next to 5; 10 and 9 are free neighbours; 5 is taken and not the one to
        // step back onto; 0 is not next to 9.
        Assert.Equal(new[] { 5, 10, 9 }, Grid.selection);
        Assert.False(Tile(7).GetIsSelected() || Tile(15).GetIsSelected() || Tile(0).GetIsSelected());
    }

    [Fact]
    public void AtZeroTheChainIsRevealedThePlayedTimeStoredAndTheGameLostThenTheMenuShowsTheStats()
    {
        StartGame();
        Trace(Track);
        Engine.Run(57f);
        Assert.True(Clock.timeLeft > 0);
        Assert.NotNull(Find("Button"));
        while (Clock.timeLeft > 0) Engine.Run(1f);
        Assert.Equal(0, Clock.timeLeft);
        // At zero the board reveals the chain: exactly the tiles in Track are selected.
        Assert.All(Grid.grid.Select((t, i) => (t, i)), x => Assert.Equal(Track.Contains(x.i), x.t.GetComponent<Tile>().GetIsSelected()));
        Assert.Equal(Clock.playedTime, PlayerPrefsManager.GetSeconds());
        Assert.True(Clock.playedTime >= 59);
        Assert.Null(Find("Button"));
        Assert.False(Find("Persistent Music").GetComponent<AudioSource>().isPlaying);
        // About three seconds after the clock reaches zero, the lose scene loads.
        Engine.Run(3.1f);
        Assert.Equal("02_Lose", Application.loadedLevelName);
        Assert.Equal("Game Over", Text("GameOverLabel"));

        Load("00_Main");
        AudioSource music = Find("Persistent Music").GetComponent<AudioSource>();
        Assert.True(music.isPlaying);
        Assert.Equal("menu_music", music.clip.name);
        Assert.Equal(2, PlayerPrefsManager.GetBestScore());
        Assert.Equal("1", Text("TopLevelValue"));
        Assert.Equal("2", Text("HighScoreValue"));
        Assert.Equal(PlayerPrefsManager.GetSeconds().ToString(), Text("LongestGameValue"));
    }

    [Fact]
    public void EveryFifthLevelShowsAnAdEveryTenthRecolours()
    {
        StartGame();
        // Three solves move the target from 1 to 4 with no ad calls. The fourth solve reaches
        // target 5 and loads and shows an ad.
        for (int level = 1; level < 4; level++) SolveLevel();
        Assert.Empty(com.apptutti.ad.APPTUTTiAds.calls);
        SolveLevel();
        Assert.Equal(new[] { "load", "show" }, com.apptutti.ad.APPTUTTiAds.calls);
        SolveLevel();
        Assert.Equal("Make a six", Text("MakeANumberText"));
        SolveLevel();
        Assert.Equal("Make a seven", Text("MakeANumberText"));
        SolveLevel();
        Assert.Equal("Make an eight", Text("MakeANumberText"));
        SolveLevel();
        // The colour is saved at target 9. Reaching target 10 adds a second load and show and sets
        // the background to the first screen colour.
        Color before = Camera.main.backgroundColor;
        SolveLevel();
        Assert.Equal(10, GameStatus.target);
        Assert.Equal(4, com.apptutti.ad.APPTUTTiAds.calls.Count);
        Assert.Equal(Camera.main.GetComponent<ScreensColorization>().screenColors[0], Camera.main.backgroundColor);
        Assert.NotEqual(before, Camera.main.backgroundColor);
    }

    [Fact]
    public void CompletingTargetHundredEndsTheGameWithTheUnlocksOnTheWay()
    {
        StartGame();
        // Skip must be unlocked from target 30 on, checked before each solve. Multiply must be
        // unlocked once the points pass 4000, checked after each solve.
        while (GameStatus.target < 100)
        {
            int target = GameStatus.target;
            Assert.Equal(target >= 30, PlayerPrefsManager.GetSkip());
            SolveLevel();
            Assert.Equal(target + 1, GameStatus.target);
            Assert.Equal(int.Parse(Text("PointsText")) > 4000, PlayerPrefsManager.GetMultiply());
        }
        Assert.True(PlayerPrefsManager.GetMultiply());
        SolveLevel();
        Assert.Equal("02_Lose", Application.loadedLevelName);
        Assert.Equal(100, PlayerPrefsManager.GetBestTarget());
    }

    [Fact]
    public void LeavingTheAppDrawsANewBoard()
    {
        StartGame();
        GameObject[] before = GameObject.FindGameObjectsWithTag("Tile");
        // A pause message, as when the app is left, replaces all 16 tiles within one frame. The
        // chain of the new board still sums to target 1.
        Engine.SendPause(true);
        Engine.Step(0.02f);
        GameObject[] after = GameObject.FindGameObjectsWithTag("Tile");
        Assert.Equal(16, after.Length);
        Assert.Empty(before.Intersect(after));
        Assert.Equal(1, Track.Sum(i => Tile(i).GetValue()));
    }
}
