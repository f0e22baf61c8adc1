/*
 * Checks the harness output after scripted lines; Frames sends one line, then empty lines that
 * only advance time, and returns the last output.
 */
using UnityEngine;
using Xunit;

public class MazeTests {
    Program game = new Program();

    string Frames(int count, string first) {
        var shown = game.Frame(first);
        for (int i = 1; i < count; i++)
            shown = game.Frame("");
        return shown;
    }

    [Fact]
    public void TiltStepsEveryFrameAndStopsOnRelease() {
        Assert.Equal("maze (1.0, 0.0, 0.0) follower (0.0, 0.0, 0.0)", game.Frame("+W"));
        Assert.StartsWith("maze (2.0, 0.0, 0.0)", game.Frame(""));
        // Update run directly at 0.04 seconds is expected to add 2 degrees, twice the 1 degree of
        // a 0.02 frame.
        Time.deltaTime = 0.04f;
        Program.Call(game.Maze, "Update");
        Assert.StartsWith("maze (4.0, 0.0, 0.0)", Frames(2, "-W"));
    }

    [Fact]
    public void LimitClampsOnlyTheAxisPastIt() {
        Frames(4, "+W");
        game.Frame("-W");
        // Thirty D frames would reach −30, but the test expects z to stop at 340, which is −20
        // wrapped, while x stays at 4.
        Assert.StartsWith("maze (4.0, 0.0, 340.0)", Frames(30, "+D"));
        Assert.StartsWith("maze (4.0, 0.0, 20.0)", Frames(50, "+A"));
    }

    [Fact]
    public void ResetLevelsTheMazeWhileAKeyIsStillHeld() {
        Frames(3, "+W");
        game.Frame("+R");
        Assert.StartsWith("maze (0.0, 0.0, 0.0)", Frames(3, "-R"));
    }

    [Fact]
    public void FollowerTakesTheBallsPosition() {
        Assert.EndsWith("follower (1.0, 2.0, 3.0)", game.Frame("ball 1 2 3"));
    }
}
