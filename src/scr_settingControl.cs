/*
 * At Start, fills shared static references to the characters, the player, the continue button and
 * the cover, then starts the day's opening conversation. The other scripts reach these objects
 * only through these statics. day is the shared counter that saves store and that conversations
 * are chosen by.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class scr_settingControl : MonoBehaviour
{
    public static int day = 1;
    public static string location;

    public static GameObject ShyGirl;
    public static GameObject CuteGirl;
    public static GameObject MatureGirl;
    public static GameObject You;
    public static GameObject ContinueButton;
    public static GameObject Cover;

    private GameObject[] allObj;

    public void Start()
    {
        // FindObjectsOfTypeAll also returns inactive objects, so hidden characters are found. If
        // several objects share a name, the last one found wins.
        allObj = Resources.FindObjectsOfTypeAll<GameObject>();
        foreach (GameObject g in allObj)
        {
            switch (g.name)
            {
                case "Scarlett":
                    ShyGirl = g;
                    break;
                case "Amelia":
                    CuteGirl = g;
                    break;
                case "Charlotte":
                    MatureGirl = g;
                    break;
                case "Continue Button":
                    ContinueButton = g;
                    break;
                case "You":
                    You = g;
                    break;
                case "Cover":
                    Cover = g;
                    break;
                default: break;
            }
        }

        // Every day value, including 1, starts Day1.
        switch (day)
        {
            case 1:
                StartCoroutine(Day1());
                break;
            default:
                StartCoroutine(Day1());
                break;
        }
    }

    public void Update()
    {
        if(Input.GetKeyUp(KeyCode.Escape))
        {
            print("Would you like to quit?");
        }
    }

    IEnumerator Day1()
    {
        // After 1 s, the player's trigger starts with a null choice key for the current day.
        yield return new WaitForSeconds(1);
        You.GetComponent<DialogueTrigger>().TriggerDialogue("You");
    }
}
