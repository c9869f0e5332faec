using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Plays the scripts through the start's scenes and command loop, and reads what a player sees.
/// </summary>
static class Game
{
    /// <summary>
    /// Sets the story's statics, points the save folder at a new temporary one and starts on the
    /// menu.
    /// </summary>
    public static void Start(int day = 1, int scarlettTrust = 0, int ameliaTrust = 0, int charlotteTrust = 0)
    {
        scr_settingControl.day = day;
        scr_shyGirl.trustLevel = scarlettTrust;
        scr_cuteGirl.trustLevel = ameliaTrust;
        scr_matureGirl.trustLevel = charlotteTrust;
        scr_shyGirl.weightLevel = scr_cuteGirl.weightLevel = scr_matureGirl.weightLevel = scr_player.weightLevel = 0;
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        Program.Start();
    }

    public static DialogueManager Manager => UnityEngine.Object.FindObjectOfType<DialogueManager>();

    public static string Line => Manager?.nameText.text + ": " + Manager?.dialogueText.text;

    /// <summary>
    /// The labels of the armed choice buttons.
    /// </summary>
    public static string[] Choices => GameObject.FindGameObjectsWithTag("Choice").Select(c => c.GetComponent<scr_button>())
        .Where(b => b.choiceTime).Select(b => b.thisText.text).ToArray();

    public static GameObject Find(string name)
    {
        return Resources.FindObjectsOfTypeAll<GameObject>().First(g => g.name == name);
    }

    public static string Sprite(string name)
    {
        return Find(name).GetComponent<SpriteRenderer>().sprite?.name;
    }

    /// <summary>
    /// Presses Continue until the condition holds.
    /// </summary>
    public static void ContinueUntil(Func<bool> done)
    {
        for (int presses = 0; presses < 100 && !done(); presses++)
        {
            Program.Command("c");
        }
        Assert.True(done(), "stuck at " + Engine.sceneName + " " + Line);
    }

    public static void ContinueUntilLine(string line)
    {
        ContinueUntil(() => Line == line);
    }

    /// <summary>
    /// Presses Continue until the reply shows on a choice button, then clicks that button.
    /// </summary>
    public static void Choose(string reply)
    {
        ContinueUntil(() => Choices.Contains(reply));
        Program.Command(Array.IndexOf(Choices, reply) == 0 ? "1" : "2");
    }
}
