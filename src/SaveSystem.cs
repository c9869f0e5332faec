/*
 * Writes a fresh PlayerData snapshot as JSON to file.wg under persistentDataPath, replacing any
 * earlier save. LoadFile reads it back, or logs an error and returns null when the file is absent.
 */
using System.IO;
using UnityEngine;

public static class SaveSystem 
{
    public static void SaveFile()
    {
        string path = Application.persistentDataPath + "/file.wg";

        File.WriteAllText(path, JsonUtility.ToJson(new PlayerData()));
    }

    public static PlayerData LoadFile()
    {
        string path = Application.persistentDataPath + "/file.wg";
        if(File.Exists(path))
        {
            return JsonUtility.FromJson<PlayerData>(File.ReadAllText(path));
        } else
        {
            Debug.LogError("Save file not found in " + path);
            return null;
        }
    }
}
