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

    public static string Sprite(string name)
    {
        return Program.Find(name).GetComponent<SpriteRenderer>().sprite?.name;
    }

    /// <summary>
    /// Presses Continue, or clicks the first reply while the choices wait, until the condition
    /// holds.
    /// </summary>
    public static void PlayUntil(Func<bool> done)
    {
        for (int presses = 0; presses < 500 && !done(); presses++)
        {
            Program.Command(Choices.Length > 0 ? "1" : "c");
        }
        Assert.True(done(), "stuck at " + Engine.sceneName + " " + Line);
    }

    public static void PlayUntilLine(string line)
    {
        PlayUntil(() => Line == line);
    }

    /// <summary>
    /// Plays on until the reply shows on a choice button, then clicks that button.
    /// </summary>
    public static void Choose(string reply)
    {
        PlayUntil(() => Choices.Contains(reply));
        Program.Command(Array.IndexOf(Choices, reply) == 0 ? "1" : "2");
    }

    /// <summary>
    /// What the scripts and the start print and log while the action runs.
    /// </summary>
    public static string Printed(Action action)
    {
        StringWriter printed = new StringWriter();
        TextWriter output = Console.Out;
        TextWriter error = Console.Error;
        Console.SetOut(printed);
        Console.SetError(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(output);
            Console.SetError(error);
        }
        return printed.ToString();
    }
}
