/*
 * Round-trips the story statics through SaveSystem's file in a fresh temporary folder.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep the story's state in statics, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SaveSystemTests
{
    [Fact]
    public void SaveFileWritesTheStaticsThatLoadFileReadsBack()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        // A folder with no save in it makes LoadFile return null.
        Assert.Null(SaveSystem.LoadFile());

        scr_settingControl.day = 2;
        scr_shyGirl.weightLevel = 1;
        scr_shyGirl.trustLevel = -1;
        scr_cuteGirl.weightLevel = 2;
        scr_cuteGirl.trustLevel = 2;
        scr_matureGirl.weightLevel = 0;
        scr_matureGirl.trustLevel = 1;
        scr_player.weightLevel = 1;
        SaveSystem.SaveFile();
        // Changed after saving, so the 2 that is read back must come from the file.
        scr_settingControl.day = 1;

        Assert.True(File.Exists(Application.persistentDataPath + "/file.wg"));
        PlayerData data = SaveSystem.LoadFile();
        // Each pair checks one field against its static: STL with Scarlett's trust, ATL with
        // Amelia's and CTL with Charlotte's.
        Assert.Equal((2, 1, -1, 2, 2, 0, 1, 1),
            (data.CurrentDay, data.ScarlettWeight, data.STL, data.AmeliaWeight, data.ATL, data.CharlotteWeight, data.CTL, data.YourWeight));
    }
}
