/*
 * Checks the room viewer end to end: each check loads the scene with Scene.Load, clicks the named
 * buttons and compares the ID text and tint that Scene.Show returns. Every Play call reloads the
 * scene, and Load clears the scene list first, so no check inherits state from an earlier one.
 */
using UnityEngine;
using Xunit;

public class RoomTests
{
    // Loads the scene, clicks the buttons in order and gives the ID text and the room's tint.
    static string Play(params string[] buttons)
    {
        Scene.Load();
        foreach (string button in buttons)
            Scene.Click(button);
        return Scene.Show();
    }

    [Fact]
    public void StartShowsFirstRoomMiddleView()
    {
        Assert.Equal("ID : A1 " + Color.red, Play());
    }

    [Fact]
    public void ArrowsStepViewAndStopAtEitherEnd()
    {
        Assert.Equal("ID : A3 " + Color.red, Play("right", "right"));
        Assert.Equal("ID : A2 " + Color.red, Play("left", "left"));
    }

    [Fact]
    public void RoomButtonsStepRoomRetintAndFitView()
    {
        Assert.Equal("ID : B1 " + Color.green, Play("right", "next"));
        Assert.Equal("ID : C1 " + Color.blue, Play("next", "next", "next"));
        Assert.Equal("ID : A2 " + Color.red, Play("right", "next", "previous", "previous"));
    }
}
