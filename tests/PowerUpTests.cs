/*
 * Checks time bonuses and the freeze, skip and multiply powers in the game scene. Bonus places a
 * bonus on the first tile of the hidden chain, so tracing Track collects it. UsePower combines
 * Bonus, SolveLevel and a button message. A power starts unlocked when a PlayerPrefsManager setter
 * is passed to StartGame, which runs it after the engine reset and before the scenes load.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class PowerUpTests
{
    /// <summary>
    /// Puts a bonus on a tile of the hidden chain, as the board does when it draws one, unless the
    /// board already drew one of its own.
    /// </summary>
    static TimeBonusScript Bonus(string type)
    {
        GameObject drawn = GameObject.FindGameObjectWithTag("Bonus");
        // If the board already drew a bonus, that one is returned as it is, whatever type was
        // asked for.
        if (drawn != null) return drawn.GetComponent<TimeBonusScript>();
        // Passes 2 for a time bonus and 0 for a power, together with the type name.
        Tile(Track[0]).SetBouns(type == "time" ? 2 : 0, type);
        return Tile(Track[0]).GetBonusObj().GetComponent<TimeBonusScript>();
    }

    [Fact]
    public void ACollectedTimeBonusAddsItsSecondsAndFiveInARowUnlockFreeze()
    {
        StartGame();
        for (int collected = 0; collected < 8; collected++)
        {
            // This miss breaks the run: four bonuses are collected before it and four after. The
            // fifth in a row comes only with the SolveLevel after the loop, so freeze stays locked
            // until then.
            if (collected == 4)
            {
                // Leaving the app drops the board with its bonus uncollected: a miss.
                Bonus("time");
                Engine.SendPause(true);
                Engine.Run(0.6f);
            }
            int time = Clock.timeLeft;
            TimeBonusScript bonus = Bonus("time");
            Trace(Track);
            // The clock gains the bonus's value at once, and the bonus object moves to the timer
            // text.
            Assert.Equal(time + bonus.value, Clock.timeLeft);
            Assert.Equal(Find("TimerText").transform.position, bonus.transform.position);
            Engine.Run(1.1f);
            Assert.False(PlayerPrefsManager.GetFreez());
        }
        Bonus("time");
        SolveLevel();
        Assert.True(PlayerPrefsManager.GetFreez());
        Assert.True(PreferencesGetter.isFreezUnlocked);
        // The next board carries the freeze bonus, and the dialog telling of it holds the clock.
        Assert.Equal("freez", GameObject.FindGameObjectWithTag("Bonus").GetComponent<TimeBonusScript>().bonusType);
        Assert.NotNull(Find("DialogPowerUnLockedPanel"));
        Assert.True(GameStatus.isPause);
    }

    [Fact]
    public void ALockedPowerOpensItsDialogAndHoldsTheClockUntilContinue()
    {
        StartGame();
        // Pressing skip while it is locked opens the locked dialog and keeps the skip tool hidden.
        // The clock doesn't move during the three seconds that follow.
        Find("UnlockSpecialBonusHandler").SendMessage("OnClickSkipButton");
        Assert.NotNull(Find("DialogPowerLockedPanel"));
        Assert.Equal(Strings_en.powerup_title_skip, Text("DialogPowerLockedTitle"));
        Assert.Null(Find("ToolSkip"));
        int time = Clock.timeLeft;
        Engine.Run(3f);
        Assert.Equal(time, Clock.timeLeft);

        // Continue closes the panel after a short delay, shows the tool and lets the clock run
        // again.
        Find("DialogPowerLocked").SendMessage("OnContinuePressed");
        Engine.Run(0.4f);
        Assert.Null(Find("DialogPowerLockedPanel"));
        Assert.NotNull(Find("ToolSkip"));
        Engine.Run(1f);
        Assert.Equal(time - 1, Clock.timeLeft);
    }

    /// <summary>Collects the power's bonus, sees its button ready, and presses it.</summary>
    static void UsePower(string type, string tool, string button)
    {
        Bonus(type);
        SolveLevel();
        // A tool whose image shows its _1 sprite is ready to use.
        Assert.Equal(type + "Sprites_1", Find(tool).GetComponent<UnityEngine.UI.Image>().sprite.name);
        Find("UnlockSpecialBonusHandler").SendMessage(button);
    }

    [Fact]
    public void FreezeHoldsTheClockForSevenTicks()
    {
        StartGame(() => PlayerPrefsManager.SetFreezStatus());
        UsePower("freez", "ToolFreeze", "OnClickFreezButton");
        int time = Clock.timeLeft;
        // 7.5 seconds cover the seven held ticks, and the next second lowers the clock by one.
        Engine.Run(7.5f);
        Assert.Equal(time, Clock.timeLeft);
        Engine.Run(1f);
        Assert.Equal(time - 1, Clock.timeLeft);
    }

    [Fact]
    public void SkipMovesToTheNextTarget()
    {
        StartGame(() => PlayerPrefsManager.SetSkipStatus());
        UsePower("skip", "ToolSkip", "OnClickSkipButton");
        // Solving target 1 gives target 2 and 2 points. Skip then moves to target 3 without
        // changing the points.
        Assert.Equal(3, GameStatus.target);
        Assert.Equal("2", Text("PointsText"));
    }

    [Fact]
    public void MultiplyDoublesTheScore()
    {
        StartGame(() => PlayerPrefsManager.SetMultiplyStatus());
        UsePower("multiply", "ToolMultiply", "OnClickMultiplyButton");
        // The 2 points from target 1 are doubled to 4.
        Assert.Equal("4", Text("PointsText"));
    }
}
