/*
 * Draws five boards for each target from 1 to 100 and checks the hidden chain of each. The chain's
 * length steps up with the target, its tiles are distinct and each touches the previous one
 * (diagonals count). The tiles sum to the target, and no tile off the chain holds the target
 * value.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class RuleTests
{
    [Fact]
    public void TheHiddenChainFitsEveryTarget()
    {
        StartGame();
        Grid grid = UnityEngine.Object.FindObjectOfType<Grid>();
        for (int target = 1; target <= 100; target++)
        {
            for (int board = 0; board < 5; board++)
            {
                // Setting the static target and regenerating draws a new board within one Step.
                GameStatus.target = target;
                grid.RegenerateGridAfterPause();
                Engine.Step(0.02f);
                int[] track = Track;
                Assert.Equal(target <= 10 ? 2 : target <= 30 ? 4 : target <= 70 ? 6 : 8, track.Length);
                Assert.Equal(track.Length, track.Distinct().Count());
                for (int i = 1; i < track.Length; i++)
                {
                    Assert.True(Math.Abs(track[i] % 4 - track[i - 1] % 4) <= 1 && Math.Abs(track[i] / 4 - track[i - 1] / 4) <= 1, "tiles " + track[i - 1] + " and " + track[i] + " are not neighbours");
                }
                Assert.Equal(target, track.Sum(i => Tile(i).GetValue()));
                Assert.DoesNotContain(Enumerable.Range(0, 16).Where(i => !track.Contains(i)), i => Tile(i).GetValue() == target);
            }
        }
    }
}
