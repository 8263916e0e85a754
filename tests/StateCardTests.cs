/*
 * Checks the state cards run by Statesscript1 through host commands: what a found card shows,
 * plays and counts, where a lost card's model goes and which buttons it shows, narration by
 * language, snapshots into Dcim, keypad scaling and the saved language.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class StateCardTests : Scene
{

    Statesscript1 Card(string name)
    {
        return Host.Find(name).GetComponent<Statesscript1>();
    }

    [Fact]
    public void FoundCardShowsItsModelAsAuthoredAndCountsIt()
    {
        // KeypadPlus scales Kerala's model to 0.25 before it is lost, so the authored 0.2 scale,
        // position and rotation checked below show that a new find resets them. The count of 2
        // comes from the two finds.
        Do("found Goa", "found Kerala", "key KeypadPlus", "lost Kerala", "found Kerala");

        Assert.False(Shown("Goa/Model"));
        Transform model = Host.Find("Kerala/Model").transform;
        Assert.True(model.gameObject.activeSelf);
        Near(new Vector3(0.2f, 0.2f, 0.2f), model.localScale);
        Near(new Vector3(0, 0.5f, 0), model.localPosition);
        Near(new Vector3(0, 180, 0), model.localEulerAngles);
        Assert.True(Playing("Kerala SpellIND"));
        Assert.False(Shown("Canvas/MSG"));
        Assert.Equal(2, Card("Kerala").Card_Kerala_Count);

        // The Image child appears between 1.9 and 2.1 seconds after the last find.
        Do("wait 1.9");
        Assert.False(Shown("Kerala/Image"));
        Do("wait 0.2");
        Assert.True(Shown("Kerala/Image"));
    }

    [Fact]
    public void LostCardFloatsInFrontOfTheCameraWithButtonSetOne()
    {
        Do("found Kerala", "wait 2.1", "lost Kerala");

        Assert.False(Playing("Kerala SpellIND"));
        Assert.False(Shown("Kerala/Image"));
        Assert.True(Shown("Canvas/MSG"));
        Transform model = Host.Find("Kerala/Model").transform;
        // The camera is at z = -10 looking along +z; near clip 0.3 plus 20.
        Near(new Vector3(0, 0, 10.3f), model.position);
        Near(new Vector3(0, 180, 0), model.eulerAngles);
        // This is button set one: the 3D child is hidden and PointCloud is shown.
        Assert.False(Shown("Kerala/Model/3D"));
        Assert.True(Shown("Kerala/Model/PointCloud"));

        Do("tap Spell1");
        Assert.Equal(1, Card("Kerala").Spell_Kerala_Count);
    }

    [Fact]
    public void CardLostBeforeItWasSeenDrawsNoButtons()
    {
        // With no find first, the model stays hidden at its authored position and Spell1 has
        // nothing to count.
        Do("lost Goa", "tap Spell1");

        Assert.False(Shown("Goa/Model"));
        Near(new Vector3(0, 0.5f, 0), Host.Find("Goa/Model").transform.localPosition);
        Assert.Equal(0, Card("Goa").Spell_Goa_Count);
    }

    /// <summary>
    /// Each state turns its PointCloud child its own way when lost, and Punjab's child stays
    /// unturned.
    /// </summary>
    [Theory]
    [InlineData("Chhattisgarh", 0, 0, 90)]
    [InlineData("Karnataka", 0, 0, 90)]
    [InlineData("Goa", 0, 180, 0)]
    [InlineData("Kerala", 0, 0, 90)]
    [InlineData("WestBengal", 0, 0, 90)]
    [InlineData("Punjab", 0, 0, 0)]
    public void LostCardTurnsChildOnePerState(string state, float x, float y, float z)
    {
        Do("found " + state, "lost " + state);

        Near(new Vector3(x, y, z), Host.Find(state + "/Model/PointCloud").transform.localEulerAngles);
    }

    /// <summary>
    /// Trackable names map to fields spelled differently, such as Chhattisgarh into
    /// Card_Chattisgarh_Count.
    /// </summary>
    [Theory]
    [InlineData("Chhattisgarh", "Card_Chattisgarh_Count")]
    [InlineData("TamilNadu", "Card_Tamilnadu_Count")]
    [InlineData("WestBengal", "Card_Westbengal_Count")]
    public void TrackableNameCountsIntoItsField(string state, string field)
    {
        Do("found " + state);

        Assert.Equal(1, typeof(Statesscript1).GetField(field).GetValue(Card(state)));
    }

    static readonly string[] Sounds = { "Spell", "SpellIND", "Capital", "CapitalIND", "CapitalTEL" };

    /// <summary>
    /// Language 0 gives the IND sound for both buttons, 1 gives SpellIND and CapitalTEL, and 2
    /// gives the plain sound. Capital1 counts into Spell2_Kerala_Count.
    /// </summary>
    [Theory]
    [InlineData("Spell1", 0, "SpellIND")]
    [InlineData("Spell1", 1, "SpellIND")]
    [InlineData("Spell1", 2, "Spell")]
    [InlineData("Capital1", 0, "CapitalIND")]
    [InlineData("Capital1", 1, "CapitalTEL")]
    [InlineData("Capital1", 2, "Capital")]
    public void ButtonCountsAndPlaysBySelectedLanguage(string button, int language, string sound)
    {
        Do("found Kerala", "language " + language, "tap " + button);

        Assert.Equal(new[] { sound }, Sounds.Where(s => Playing("Kerala " + s)));
        Statesscript1 card = Card("Kerala");
        Assert.Equal(button == "Spell1" ? 1 : 0, card.Spell_Kerala_Count);
        Assert.Equal(button == "Capital1" ? 1 : 0, card.Spell2_Kerala_Count);
    }

    [Fact]
    public void SnapshotHidesButtonsThenMovesTheShotIntoDcim()
    {
        // Snap hides the buttons, so this Spell1 tap counts nothing. Camclick plays at 0.5
        // seconds, and the buttons are back by 1.0, when a tap counts again.
        Do("found Kerala", "tap Snap", "tap Spell1");
        Assert.Equal(0, Card("Kerala").Spell_Kerala_Count);

        Do("wait 0.5");
        Assert.True(Playing("Kerala camclick"));
        Do("wait 0.5", "tap Spell1");
        Assert.Equal(1, Card("Kerala").Spell_Kerala_Count);
        string shot = Assert.Single(NewShots());
        Assert.StartsWith("ABCLearn_Kerala_", Path.GetFileName(shot));

        // A second shot, more than a second later, from the set that EnableGUI brought back.
        Do("wait 0.5", "tap Snap", "wait 1");
        Assert.Equal(2, NewShots().Count(s => Path.GetFileName(s).StartsWith("ABCLearn_Kerala_")));
        // No PNG is left in the data folder, since each shot is moved out into Dcim.
        Assert.Empty(Directory.GetFiles(Data, "*.png"));
    }

    [Fact]
    public void KeypadScalesTheModel()
    {
        // Each keypad press changes the scale by 0.05: from 0.2 up to 0.25, then two presses down
        // to 0.15.
        Do("found Kerala", "key KeypadPlus");
        Near(new Vector3(0.25f, 0.25f, 0.25f), Host.Find("Kerala/Model").transform.localScale);

        Do("key KeypadMinus", "key KeypadMinus");
        Near(new Vector3(0.15f, 0.15f, 0.15f), Host.Find("Kerala/Model").transform.localScale);
    }

    [Fact]
    public void LanguageIsRestoredByTheNextStart()
    {
        // The choice survives a new Host on the same data folder, and language 2 selects the plain
        // Spell sound.
        Do("language 2");

        Host = new Host(Data, "http://127.0.0.1:9/upload");
        Assert.Equal(2, Host.Language.value);
        Do("found Kerala");
        Assert.True(Playing("Kerala Spell"));
    }
}
