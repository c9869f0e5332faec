/*
 * Loads a conversation from the character component on its own GameObject, keyed by the current
 * day and a choice, and passes it to the scene's DialogueManager to play.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class DialogueTrigger : MonoBehaviour
{
    public Dialogue dialogue;
    public GameObject settingController;

    public void TriggerDialogue(string characterName, string choice = null)
    {
        // The name selects which component to ask, so the GameObject must carry the matching one.
        // An unknown name keeps the previous dialogue and still starts it.
        switch(characterName)
        {
            case "Scarlett":
                dialogue = gameObject.GetComponent<scr_shyGirl>().ImportConversation(scr_settingControl.day, choice);
                break;
            case "Amelia":
                dialogue = gameObject.GetComponent<scr_cuteGirl>().ImportConversation(scr_settingControl.day, choice);
                break;
            case "Charlotte":
                dialogue = gameObject.GetComponent<scr_matureGirl>().ImportConversation(scr_settingControl.day, choice);
                break;
            case "You":
                dialogue = gameObject.GetComponent<scr_player>().ImportConversation(scr_settingControl.day, choice);
                break;
            default:
                break;
        }
        FindObjectOfType<DialogueManager>().StartDialogue(dialogue);
    }
}
