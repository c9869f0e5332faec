// The host's part, which the engine does in a built game: it builds the scenes that the scripts
// load by name, with the fields set as the Inspector would set them, and clicks their buttons from
// typed commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    private static string shownScene;
    private static Dictionary<string, string> shown = new Dictionary<string, string>();

    public static void Main()
    {
        Run(Console.In);
    }

    /// <summary>
    /// Plays one command a line until Quit or the end of the input.
    /// </summary>
    public static void Run(TextReader input)
    {
        Start();
        string line;
        while (!Engine.quit && (line = input.ReadLine()) != null)
        {
            Command(line.Trim());
        }
    }

    public static void Start()
    {
        Engine.AddScene("Menu", BuildMenu);
        foreach (string place in new[] { "Home", "Grill", "Store" })
        {
            Engine.AddScene(place, () => BuildPlace(place));
        }
        Engine.AddScene("SaveScene", BuildSaveScene);
        Engine.Start("Menu");
        shownScene = null;
        Settle();
    }

    /// <summary>
    /// Does what one command says, runs a frame and then frames until no coroutine waits, then
    /// shows what changed.
    /// </summary>
    public static void Command(string command)
    {
        GameObject[] choices = GameObject.FindGameObjectsWithTag("Choice");
        switch (command)
        {
            case "new": Button("New Game")?.menuClicked(); break;
            case "load": Button("Load Game")?.menuClicked(); break;
            case "quit": Button("Quit")?.menuClicked(); break;
            case "yes": Button("Yes")?.saveSceneClicked(); break;
            case "no": Button("No")?.saveSceneClicked(); break;
            case "esc": Engine.ReleaseKey(KeyCode.Escape); break;
            case "":
            case "c":
                if (Find("Continue Button")?.activeSelf == true)
                {
                    UnityEngine.Object.FindObjectOfType<DialogueManager>().DisplayNextSentence();
                }
                break;
            case "1":
            case "2":
                int i = command[0] - '1';
                if (i < choices.Length)
                {
                    choices[i].GetComponent<scr_button>().clicked();
                }
                break;
            default:
                Console.WriteLine("Commands: new, load, quit, c (or an empty line), 1, 2, yes, no, esc.");
                break;
        }
        Settle();
    }

    private static void Settle()
    {
        do
        {
            Engine.Frame();
        }
        while (Engine.Busy);
        Show();
    }

    /// <summary>
    /// Prints the scene that loaded, who is shown or hidden with their sprite, the name plate with
    /// the line, and the choice labels while the choices are armed: each only when it changed.
    /// </summary>
    private static void Show()
    {
        if (shownScene != Engine.sceneName)
        {
            shownScene = Engine.sceneName;
            shown.Clear();
            Console.WriteLine("== " + shownScene + " ==");
        }
        Dictionary<string, string> now = new Dictionary<string, string>();
        foreach (GameObject g in Resources.FindObjectsOfTypeAll<GameObject>())
        {
            SpriteRenderer renderer = g.GetComponent<SpriteRenderer>();
            if (renderer != null)
            {
                now[g.name] = g.activeSelf && renderer.sprite != null ? g.name + " shows " + renderer.sprite.name : g.name + " hidden";
            }
        }
        DialogueManager manager = UnityEngine.Object.FindObjectOfType<DialogueManager>();
        now["line"] = manager == null || manager.dialogueText.text == "" ? "" : manager.nameText.text + ": " + manager.dialogueText.text;
        scr_button[] buttons = GameObject.FindGameObjectsWithTag("Choice").Select(c => c.GetComponent<scr_button>()).ToArray();
        now["choices"] = buttons.Any(b => b.choiceTime) ? string.Join("   ", buttons.Select((b, n) => "[" + (n + 1) + "] " + b.thisText.text)) : "";
        foreach (KeyValuePair<string, string> item in now)
        {
            if (item.Value != "" && item.Value != shown.GetValueOrDefault(item.Key, item.Key + " hidden"))
            {
                Console.WriteLine(item.Value);
            }
        }
        shown = now;
    }

    public static GameObject Find(string name)
    {
        return Resources.FindObjectsOfTypeAll<GameObject>().FirstOrDefault(g => g.name == name);
    }

    private static scr_button Button(string use)
    {
        return Resources.FindObjectsOfTypeAll<GameObject>().Select(g => g.GetComponent<scr_button>()).FirstOrDefault(b => b != null && b.use == use);
    }

    private static T Make<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>
    /// Blank placeholders named for what they stand for, one for each weight level.
    /// </summary>
    private static Sprite[] Sprites(string name, int count = 3)
    {
        return Enumerable.Range(1, count).Select(n => new Sprite { name = name + " " + n }).ToArray();
    }

    public static void BuildMenu()
    {
        foreach (string use in new[] { "New Game", "Load Game", "Quit" })
        {
            Make<scr_button>(use).use = use;
        }
    }

    public static void BuildSaveScene()
    {
        scr_button yes = Make<scr_button>("Yes");
        yes.use = "Yes";
        yes.savingText = Make<Animator>("Saving Text").gameObject;
        Make<scr_button>("No").use = "No";
    }

    public static void BuildPlace(string location)
    {
        Make<scr_settingControl>("Setting Control");

        scr_player you = Make<scr_player>("You");
        you.locationUpdater = location;
        you.sprites = Sprites("You", 5);
        you.gameObject.AddComponent<DialogueTrigger>();
        you.gameObject.AddComponent<SpriteRenderer>();

        Girl<scr_shyGirl>("Scarlett");
        Girl<scr_cuteGirl>("Amelia");
        Girl<scr_matureGirl>("Charlotte");

        new GameObject("Continue Button").AddComponent<Animator>().gameObject.SetActive(false);
        // A scene opens under the lowered cover, which scr_cover lifts.
        Make<scr_cover>("Cover").gameObject.AddComponent<Animator>().SetBool("inUse", true);

        DialogueManager manager = Make<DialogueManager>("Dialogue Manager");
        manager.nameText = Make<Text>("Name Text");
        manager.dialogueText = Make<Text>("Dialogue Text");
        manager.anim = Make<Animator>("Dialogue Box");
        manager.nAnim = Make<Animator>("Name Plate");

        for (int n = 1; n <= 2; n++)
        {
            scr_button choice = Make<scr_button>("Choice " + n);
            choice.gameObject.tag = "Choice";
            choice.use = "Choice";
            choice.thisText = Make<Text>("Choice Text " + n);
        }
    }

    /// <summary>
    /// A girl starts hidden, with her Animator and three sprites in every emotion array; the
    /// renderer holds her first normal sprite.
    /// </summary>
    private static void Girl<T>(string name) where T : MonoBehaviour, new()
    {
        T girl = Make<T>(name);
        typeof(T).GetField("anim").SetValue(girl, girl.gameObject.AddComponent<Animator>());
        foreach (FieldInfo field in typeof(T).GetFields().Where(f => f.FieldType == typeof(Sprite[])))
        {
            // normalSprs holds "Scarlett Normal 1" to "Scarlett Normal 3", and so on.
            field.SetValue(girl, Sprites(name + " " + char.ToUpper(field.Name[0]) + field.Name[1..^4]));
        }
        girl.gameObject.AddComponent<DialogueTrigger>();
        girl.gameObject.AddComponent<SpriteRenderer>().sprite = ((Sprite[])typeof(T).GetField("normalSprs").GetValue(girl))[0];
        girl.gameObject.SetActive(false);
    }
}
