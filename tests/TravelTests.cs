/*
 * Drives the game through the Game and Program helpers. Each test starts a session, issues text
 * commands, and may run frames until the scene changes. It then checks the scene name, the day
 * counter, animator flags, the current line, printed text or the save file. State such as the
 * weight level is set before "new" so that the new game uses it.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class TravelTests
{
    [Fact]
    public void AtHomeThePlayersSpriteIsTheOneForTheirWeight()
    {
        Game.Start();
        scr_player.weightLevel = 2;
        Program.Command("new");

        // A weight level of 2 is expected to give sprite "You 3".
        Assert.Equal("You 3", Game.Sprite("You"));
    }

    [Fact]
    public void ADayGoesFromHomeToGrillStoreAndSaveScreenThenHomeOfTheNextDayUnderTheCover()
    {
        Game.Start();
        Program.Command("new");
        foreach (string next in new[] { "Grill", "Store", "SaveScene" })
        {
            Animator cover = Program.Find("Cover").GetComponent<Animator>();
            string here = Engine.sceneName;
            // Frames run until the scene name differs from the one captured above, so each pass
            // waits for exactly one transition.
            Game.PlayUntil(() => Engine.sceneName != here);

            Assert.Equal(next, Engine.sceneName);
            Assert.True(cover.GetBool("inUse"));
        }
        // Declining the save still advances the day and returns home.
        Program.Command("no");

        Assert.Equal(("Home", 2), (Engine.sceneName, scr_settingControl.day));
        Assert.False(Program.Find("Cover").GetComponent<Animator>().GetBool("inUse"));
        Assert.Equal("You: ...Man...", Game.Line);
    }

    [Theory]
    [InlineData("yes", true)]
    [InlineData("no", false)]
    public void TheSaveScreenSavesOnlyOnYesAndReturnsHome(string answer, bool saved)
    {
        Game.Start(day: 2);
        Engine.Start("SaveScene");
        Animator savingText = Program.Find("Saving Text").GetComponent<Animator>();
        Program.Command(answer);

        // Only "yes" should leave file.wg under the persistent data path.
        Assert.Equal(saved, File.Exists(Application.persistentDataPath + "/file.wg"));
        Assert.Equal(saved, savingText.GetBool("inUse"));
        Assert.Equal(("Home", "You: ...Man..."), (Engine.sceneName, Game.Line));
    }

    [Fact]
    public void TheEscapeKeyAsksWhetherToQuit()
    {
        Game.Start();
        Program.Command("new");

        // Printed collects only the text written while this command runs.
        Assert.Equal("Would you like to quit?\n", Game.Printed(() => Program.Command("esc")));
    }
}
