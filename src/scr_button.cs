/*
 * Handles three kinds of button, chosen by which click method the button calls and by its use
 * string: choice buttons, main menu actions and the save prompt. Choice buttons show their choice
 * text every frame and act only while DialogueManager.EndDialogue has set choiceTime. A click
 * hands the choice to SwitchSpeakers and clears the collected choice buttons. Menu and save
 * actions restore or write PlayerData, then load "Home" after 2.5 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scr_button : MonoBehaviour
{
    public string sender;
    public string target;
    public string choice;
    public string use;
    public bool choiceTime;

    public Text thisText;
    public GameObject savingText;
    public GameObject[] allChoices;

    // Start is called before the first frame update
    void Start()
    {
        choice = "";
        // Only tagged objects active when this runs are collected; clicked resets just these.
        allChoices = GameObject.FindGameObjectsWithTag("Choice");
    }

    // Update is called once per frame
    void Update()
    {
        if (use == "Choice")
        {
            thisText.text = choice;
        }
    }

    public void clicked()
    {
        // choiceTime stays false until EndDialogue offers choices, so clicking a blank choice
        // button does nothing.
        if(choiceTime)
        {
            // The coroutine runs on this button, not on DialogueManager, so DialogueManager's
            // StopAllCoroutines does not cancel it.
            StartCoroutine(FindObjectOfType<DialogueManager>().SwitchSpeakers(target, choice));
            foreach (GameObject c in allChoices)
            {
                c.GetComponent<scr_button>().choice = "";
                c.GetComponent<scr_button>().choiceTime = false;
            }
        } 
    }

    public void menuClicked()
    {
        switch (use)
        {
            case "New Game":
                StartCoroutine(SceneTransition("Home"));
                break;
            case "Load Game":
                PlayerData data = SaveSystem.LoadFile();
                // With no save file, LoadFile has already logged an error, and the menu stays as
                // it is.
                if (data == null)
                {
                    break;
                }
                scr_shyGirl.weightLevel = data.ScarlettWeight;
                scr_cuteGirl.weightLevel = data.AmeliaWeight;
                scr_matureGirl.weightLevel = data.CharlotteWeight;
                scr_player.weightLevel = data.YourWeight;
                scr_shyGirl.trustLevel = data.STL;
                scr_cuteGirl.trustLevel = data.ATL;
                scr_matureGirl.trustLevel = data.CTL;
                scr_settingControl.day = data.CurrentDay;
                StartCoroutine(SceneTransition("Home"));
                break;
            case "Quit":
                Application.Quit();
                break;
            default:
                print("Doesn't exist.");
                break;
        }
    }

    public void saveSceneClicked()
    {
        switch(use)
        {
            case "Yes":
                SaveSystem.SaveFile();
                StartCoroutine(SceneTransition("Home"));
                // The saving animation plays during the 2.5 s wait before "Home" loads.
                savingText.GetComponent<Animator>().SetBool("inUse", true);
                break;
            case "No":
                StartCoroutine(SceneTransition("Home"));
                break;
        }
    }
    private IEnumerator SceneTransition(string sceneName)
    {
        yield return new WaitForSeconds(2.5f);
        SceneManager.LoadScene(sceneName);
    }
}
