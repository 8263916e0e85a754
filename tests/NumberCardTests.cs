/*
 * Checks the number cards run by Numbers3 through host commands: the timed reveal of the sum's
 * parts after a find, which counter the trackable name picks, replays by Space and Spell1 in the
 * chosen language, and snapshots taken with the buttons hidden.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class NumberCardTests : Scene
{
    /// <summary>
    /// These are listed in reveal order, and ShownParts filters in this order, so Equal can compare
    /// against the whole array.
    /// </summary>
    static readonly string[] Parts = { "Letter1", "Letter1obj", "plus", "Letter2", "Letter2obj", "equalsto", "result", "resultobj" };

    Numbers3 Card(string name)
    {
        return Host.Find(name).GetComponent<Numbers3>();
    }

    string[] ShownParts()
    {
        return Parts.Where(p => Shown("Ans2/" + p)).ToArray();
    }

    [Fact]
    public void FoundCardRevealsTheSumStepByStep()
    {
        Do("found Ans2");
        Assert.Empty(ShownParts());
        Assert.True(Playing("Ans2 oneplusaudio"));
        Assert.Equal(1, Card("Ans2").Card_oneplus1_Count);

        // The waits add up to 0.1, 1.8, 2.8, 4.4, 5.36 and 5.4 seconds after the find, so the last
        // two parts appear after 5.36 seconds and by 5.4.
        Do("wait 0.1");
        Assert.Equal(new[] { "Letter1", "Letter1obj" }, ShownParts());
        Do("wait 1.7");
        Assert.Equal(new[] { "Letter1", "Letter1obj", "plus" }, ShownParts());
        Do("wait 1");
        Assert.Equal(5, ShownParts().Length);
        Do("wait 1.6");
        Assert.Equal(6, ShownParts().Length);
        Do("wait 0.96");
        Assert.Equal(6, ShownParts().Length);
        Do("wait 0.04");
        Assert.Equal(Parts, ShownParts());
    }

    [Fact]
    public void LostCardHidesThePartsAndCancelsTheReveal()
    {
        Do("found Ans2", "wait 1", "lost Ans2");

        Assert.Empty(ShownParts());
        Assert.False(Playing("Ans2 oneplusaudio"));
        Do("wait 6");
        Assert.Empty(ShownParts());
    }

    [Theory]
    [InlineData("Ans2", "Card_oneplus1_Count")]
    [InlineData("Ans11", "Card_oneplus10_Count")]
    [InlineData("Ans12", null)]
    public void CardNameCountsIntoItsCounter(string trackable, string field)
    {
        // Only the trackable's name changes, never the object, so the counter follows
        // TrackableName. Ans12 has no counter and leaves every Card_ field at zero.
        Host.Card("Ans11").TrackableName = trackable;
        Do("found Ans11");

        Numbers3 card = Card("Ans11");
        foreach (var counter in typeof(Numbers3).GetFields().Where(f => f.Name.StartsWith("Card_")))
        {
            Assert.Equal(counter.Name == field ? 1 : 0, counter.GetValue(card));
        }
    }

    [Fact]
    public void SpaceReplaysWithTheDefaultNarration()
    {
        Do("found Ans2", "wait 6", "language 1", "key Space");

        Assert.Equal(1, Card("Ans2").Spell_oneplus1_Count);
        Assert.Empty(ShownParts());
        Assert.True(Playing("Ans2 oneplusaudio"));
        Do("wait 6");
        Assert.Equal(Parts, ShownParts());
    }

    [Theory]
    [InlineData(0, "oneplusaudious")]
    [InlineData(1, "oneplustelaudio")]
    [InlineData(2, null)]
    public void Spell1ReplaysInTheChosenLanguage(int language, string narration)
    {
        // Spell2_oneplus1_Count rises for every language, even one with no narration, and in that
        // case the finished reveal stays fully shown.
        Do("found Ans2", "wait 6", "language " + language, "tap Spell1");

        Assert.Equal(1, Card("Ans2").Spell2_oneplus1_Count);
        string[] playing = new[] { "oneplusaudio", "oneplustelaudio", "oneplusaudious" }.Where(s => Playing("Ans2 " + s)).ToArray();
        // Without a narration for the language nothing replays: the default one goes on.
        Assert.Equal(new[] { narration ?? "oneplusaudio" }, playing);
        Assert.Equal(narration == null ? Parts.Length : 0, ShownParts().Length);
    }

    [Fact]
    public void ReplayDuringTheRevealKeepsTheFirstTiming()
    {
        // Space at one second hides the parts. At 1.8 seconds after the find, plus is back but
        // Letter2, due at 2.8, is not. A reveal restarted at 1.0 would show plus only at 2.8.
        Do("found Ans2", "wait 1", "key Space");
        Assert.Empty(ShownParts());

        Do("wait 0.8");
        Assert.Contains("plus", ShownParts());
        Assert.DoesNotContain("Letter2", ShownParts());
    }

    [Fact]
    public void SKeyTakesASnapshotWithoutButtons()
    {
        // The Spell tap comes while the buttons are hidden, so it counts nothing.
        Do("found Ans2", "key S", "tap Spell");
        Assert.False(Shown("Ans2/Swap"));
        Assert.Equal(0, Card("Ans2").Spell_oneplus1_Count);

        Do("wait 0.5");
        Assert.True(Playing("Ans2 camclick"));
        Do("wait 0.5");
        Assert.True(Shown("Ans2/Swap"));
        Assert.StartsWith(Dcim + "ABCLearn_Ans2_", Assert.Single(NewShots()));
    }
}
