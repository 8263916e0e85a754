/*
 * Checks the map and the exit key through host commands. Clicking a state swaps the map for that
 * state's panel, and the hidden map then ignores clicks. One Escape shows the back prompt and a
 * second one quits, unless three seconds pass between them.
 */
using UnityEngine;
using Xunit;

public class MapAndExitTests : Scene
{
    [Fact]
    public void TouchingAStateShowsItsPanelAndHidesTheMap()
    {
        Do("click Odisha");

        Assert.True(Shown("OdishaPanel"));
        Assert.False(Shown("IndiaMap"));

        // The map is hidden now, so its pieces get no touch.
        Do("click Punjab");
        Assert.False(Shown("PunjabPanel"));
    }

    [Fact]
    public void SecondEscapeQuits()
    {
        Do("key Escape");
        Assert.True(Shown("Canvas/back"));
        Assert.False(PlayerLoop.quit);

        Do("key Escape");
        Assert.True(PlayerLoop.quit);
    }

    [Fact]
    public void EscapeCountStartsAgainAfterTheDelay()
    {
        Do("key Escape", "wait 3");
        Assert.False(Shown("Canvas/back"));

        Do("key Escape");
        Assert.True(Shown("Canvas/back"));
        Assert.False(PlayerLoop.quit);
    }
}
