/*
 * Walks the tutorial scenes with traces and clock runs, starting from the tutorial scene a first
 * launch opens.
 */
using UnityEngine;
using Xunit;
using static Play;

public class TutorialTests
{
    [Fact]
    public void EachTutorialBoardPassesToItsNextScene()
    {
        Launch();
        Load("next", 1.6f);
        Assert.Equal("02_tutorial", Application.loadedLevelName);
        // Traces raw screen points instead of tile indices. This diagonal pair solves the 02
        // board.
        Trace(new Vector2(80, -80), new Vector2(-80, 80));
        Engine.Run(1.1f);
        Assert.Equal("03_tutorial", Application.loadedLevelName);

        Load("next", 1.6f);
        // Solving the 03 board goes straight to 05_tutorial.
        Trace(5, 6, 9);
        Engine.Run(1.1f);
        Assert.Equal("05_tutorial", Application.loadedLevelName);

        Load("next", 1.6f);
        Countdown_tutorial clock = Object.FindObjectOfType<Countdown_tutorial>();
        Assert.Equal("Use the time bonus for extra seconds", Text("BoardMessage"));
        int time = clock.timeLeft;
        // This chain collects the bonus, adding two seconds and moving the bonus to the timer.
        Trace(5, 9, 10);
        Assert.Equal(time + 2, clock.timeLeft);
        Assert.Equal(Find("TimerText").transform.position, Find("BonusPoints").transform.position);
        Engine.Run(3.1f);
        Assert.Equal("07_tutorial", Application.loadedLevelName);
    }

    [Fact]
    public void AWrongTutorialChainStartsOverAndTheTimedOneEndsWhenItsClockRunsOut()
    {
        Launch();
        Load("06_tutorial", 1.6f);
        // A wrong chain keeps the scene and clears the selection and the running sum. Ten seconds
        // later the clock has run out, and 3.1 seconds after that 07_tutorial loads.
        Trace(5, 9);
        Assert.Equal("06_tutorial", Application.loadedLevelName);
        Assert.False(Object.FindObjectOfType<Tile>().GetIsSelected());
        Assert.Equal(0, Points_tutorial3.currentCalculator);
        Engine.Run(10f);
        Assert.Equal("0秒", Text("TimerText"));
        Engine.Run(3.1f);
        Assert.Equal("07_tutorial", Application.loadedLevelName);
    }
}
