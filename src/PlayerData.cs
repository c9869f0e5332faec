/*
 * Snapshots the static weight and trust levels and the current day when constructed, as plain
 * public fields that JsonUtility can write and read.
 */
using System;

[Serializable]
public class PlayerData
{
    public int ScarlettWeight;
    /// <summary>
    /// STL, ATL and CTL hold the trust levels the constructor copies from scr_shyGirl, scr_cuteGirl
    /// and scr_matureGirl.
    /// </summary>
    public int STL;
    public int AmeliaWeight;
    public int ATL;
    public int CharlotteWeight;
    public int CTL;
    public int YourWeight;
    public int CurrentDay;

    public PlayerData()
    {
        ScarlettWeight = scr_shyGirl.weightLevel;
        AmeliaWeight = scr_cuteGirl.weightLevel;
        CharlotteWeight = scr_matureGirl.weightLevel;
        YourWeight = scr_player.weightLevel;
        CurrentDay = scr_settingControl.day;
        STL = scr_shyGirl.trustLevel;
        ATL = scr_cuteGirl.trustLevel;
        CTL = scr_matureGirl.trustLevel;
    }
}
