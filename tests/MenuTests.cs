/*
 * Checks each menu button through Program.Command: New Game's timing, Load Game with and without a
 * save, and Quit ending Run.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void NewGameOpensHomeAfterTwoAndAHalfSecondsAndItsNarrationASecondLater()
    {
        Game.Start(day: 2);
        // Game time counts frames at 1/60 s each, so the elapsed time measures the delays in whole
        // frames.
        double clicked = Engine.time;
        Program.Command("new");

        Assert.Equal("Home", Engine.sceneName);
        Assert.Equal("You: ...Man...", Game.Line);
        // 2.5 s, 1 s, then a letter a frame for the nine letters of the line.
        Assert.InRange(Engine.time - clicked, 3.5, 3.5 + 12 * Engine.FrameTime);
    }

    [Fact]
    public void LoadGameRestoresTheSavedStoryAndOpensHomeOnItsDay()
    {
        Game.Start(day: 3, scarlettTrust: 1, ameliaTrust: -2, charlotteTrust: 2);
        scr_player.weightLevel = 2;
        scr_cuteGirl.weightLevel = 1;
        SaveSystem.SaveFile();
        string saves = Application.persistentDataPath;
        // Game.Start makes a new temporary folder and zeroes the statics, so the save's folder has
        // to be put back before loading.
        Game.Start();
        Application.persistentDataPath = saves;

        Program.Command("load");

        Assert.Equal((3, 1, -2, 2, 2, 1), (scr_settingControl.day, scr_shyGirl.trustLevel, scr_cuteGirl.trustLevel,
            scr_matureGirl.trustLevel, scr_player.weightLevel, scr_cuteGirl.weightLevel));
        Assert.Equal("You: ...ughhh...", Game.Line);
    }

    [Fact]
    public void LoadGameWithNoSaveLogsThePathAndStaysOnTheMenu()
    {
        Game.Start();
        // Printed captures Console.Error too, which is where Debug.LogError writes.
        string logged = Game.Printed(() => Program.Command("load"));

        Assert.Contains("Save file not found in " + Application.persistentDataPath + "/file.wg", logged);
        Assert.Equal("Menu", Engine.sceneName);
    }

    [Fact]
    public void QuitEndsTheProgram()
    {
        Game.Start();
        // Run checks Engine.quit before it reads each line, so "new" is never read and the menu
        // stays loaded.
        Program.Run(new StringReader("quit\nnew\n"));

        Assert.True(Engine.quit);
        Assert.Equal("Menu", Engine.sceneName);
    }
}
