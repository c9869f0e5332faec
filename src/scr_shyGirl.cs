/*
 * Holds the conversation data types and the component used for the character named "Scarlett". A
 * Dialogue carries a speaker name, its sentences, and the fields DialogueManager.EndDialogue uses
 * to pick what follows; each Sentence may name a feeling that swaps the sprite.
 * scr_shyGirl.ImportConversation builds the Dialogue for a day and a choice key, changing
 * trustLevel as a side effect for some keys. The sprite methods pick art by the static
 * weightLevel. The static weight and trust levels are shared by every instance and are what
 * PlayerData saves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Dialogue
{
    /// <summary>
    /// Shown as the speaker, and matched in DisplayNextSentence to pick whose sprite changes.
    /// </summary>
    public string name;
    /// <summary>
    /// Used only when choiceAfter is false. With endOfConversation it names who appears next;
    /// otherwise it is the choice key for target's next conversation.
    /// </summary>
    public string whatFollows;
    /// <summary>
    /// choice1 and choice2 become button texts when choiceAfter is true, and the clicked text
    /// becomes the next choice key.
    /// </summary>
    public string choice1;
    public string choice2;
    /// <summary>
    /// The next speaker for SwitchSpeakers and the choice buttons, or a choice key when
    /// endOfConversation is set.
    /// </summary>
    public string target;

    /// <summary>
    /// choiceAfter is checked before endOfConversation, so when both are true the choices are
    /// offered.
    /// </summary>
    public bool choiceAfter;
    public bool endOfConversation;

    public Sentence[] sentences;

    /// <summary>
    /// Argument order differs from field order: both flags come second and third, and target comes
    /// last.
    /// </summary>
    public Dialogue(string gName, bool gCA, bool gEOC, string gFollows = null, string option1 = null, string option2 = null, string gTarget = null) { name = gName; whatFollows = gFollows; choiceAfter = gCA; endOfConversation = gEOC;
        choice1 = option1; choice2 = option2; target = gTarget;
    }

    /// <summary>
    /// Leaves null strings, false flags and null sentences. ImportConversation starts from it and
    /// returns it for any day it does not handle.
    /// </summary>
    public Dialogue()
    {

    }
}

[Serializable]
public class Sentence
{
    public string line;
    /// <summary>
    /// Null leaves the sprite as it is. scr_shyGirl reacts to "Normal", "Scared" and "Relieved";
    /// other values change no sprite.
    /// </summary>
    public string feeling;

    public Sentence(string nLine, string nFeeling = null) { line = nLine; feeling = nFeeling; }
}

public class scr_shyGirl : MonoBehaviour
{
    /// <summary>
    /// Indexes the sprite arrays, so it must stay within each array's length. Being static, it
    /// holds one value for all instances and keeps it across scene loads.
    /// </summary>
    public static int weightLevel = 0;
    public static int trustLevel = 0;

    /// <summary>
    /// Initialised with three slots, for weight levels 0 to 2, unless the inspector assigns other
    /// arrays.
    /// </summary>
    public Sprite[] normalSprs = new Sprite[3];
    public Sprite[] scaredSprs = new Sprite[3];
    public Sprite[] relievedSprs = new Sprite[3];

    public Animator anim;

    /// <summary>
    /// Days 1 and 3 have conversations; any other day returns the empty Dialogue. trustLevel
    /// changes happen when the Dialogue is built, not when it is shown.
    /// </summary>
    public Dialogue ImportConversation(int currentDay, string choice = null)
    {
        Dialogue s = new Dialogue();

        switch (currentDay)
        {
            case 1:
                // The default label matches null and any key not listed, so a call with no key
                // gets the opening line and the "Hey." / "..." choices. Clicking the button
                // showing "Hey." starts SwitchSpeakers("You", "Hey."), and that key goes to the
                // player's conversation.
                switch (choice)
                {
                    default:
                        s = new Dialogue("?", true, false, null, "Hey.", "...", "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"...\"", "Normal");
                        s.sentences[1] = new Sentence("\"...hey...\"");
                        s.sentences[2] = new Sentence("\"...\"");
                        break;
                    case "Intro":
                        // Neither choiceAfter nor endOfConversation is set, so
                        // SwitchSpeakers("You", "Address") follows after 1 s.
                        s = new Dialogue("?", false, false, "Address", null, null, "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"...\"");
                        s.sentences[1] = new Sentence("\"...Just down the street...\"");
                        s.sentences[2] = new Sentence("\"...in a little white house with the exact address of-\"");
                        break;
                    case "Name":
                        s = new Dialogue("?", false, false, "Name", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"...\"");
                        s.sentences[1] = new Sentence("\"...my name?\"", "Scared");
                        s.sentences[2] = new Sentence("\"...\"");
                        s.sentences[3] = new Sentence("\"...Scarlett...\"", "Relieved");
                        break;
                    case "Lately":
                        s = new Dialogue("Scarlett", true, false, null, "Work.", "Not much.", "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"...\"", "Normal");
                        s.sentences[1] = new Sentence("\"......\"");
                        s.sentences[2] = new Sentence("\"...I don't recall...\"", "Normal");
                        s.sentences[3] = new Sentence("\"...What about you?\"");
                        break;
                    case "Work":
                        s = new Dialogue("Scarlett", false, false, "Work Things", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"...\"", "Normal");
                        s.sentences[1] = new Sentence("\"...I hate working...\"", "Scared");
                        s.sentences[2] = new Sentence("\"...So many things to do, only to try and fail...\"");
                        s.sentences[3] = new Sentence("\"...\"");
                        break;
                    case "Noodles":
                        s = new Dialogue("Scarlett", false, false, "Emotions", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"...\"", "Normal");
                        s.sentences[1] = new Sentence("\"...Thanks...\"", "Relieved");
                        s.sentences[2] = new Sentence("\"...I guess I got a little bit caught up in my emotions...\"");
                        s.sentences[3] = new Sentence("\"...Sometimes it just gets too big to contain it inside...\"");
                        // Each build of this dialogue adds 1, so requesting "Noodles" twice raises
                        // trust by 2.
                        trustLevel += 1;
                        break;
                    case "End":
                        // endOfConversation is set, so every character fades, and
                        // CharacterTransition starts the player's conversation with key "Scarlett
                        // End".
                        s = new Dialogue("Scarlett", false, true, "You", null, null, "Scarlett End");
                        s.sentences = new Sentence[2];
                        s.sentences[0] = new Sentence("\"...I think I'm feeling better...\"", "Relieved");
                        s.sentences[1] = new Sentence("\"...Thanks a lot, I should head back now...\"");
                        break;
                    case "Sent Off":
                        s = new Dialogue("Scarlett", false, true, "You", null, null, "Guilty");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"...\"", "Scared");
                        s.sentences[1] = new Sentence("\"......\"", "Normal");
                        s.sentences[2] = new Sentence("\".........\"");
                        // Lowers trust by 1 each time this dialogue is built; nothing here bounds
                        // trustLevel, so it can go negative.
                        trustLevel -= 1;
                        break;
                }
                break;
            case 3:
                // An if chain rather than a switch: a null or unmatched key falls through to the
                // final else, the job request.
                if (choice == "Hire")
                {
                    // Both "Hire" and "Fire" end the scene and start the player's conversation
                    // with key "Amelia".
                    s = new Dialogue("Scarlett", false, true, "You", null, null, "Amelia");
                    s.sentences = new Sentence[4];
                    s.sentences[0] = new Sentence("\"...\"", "Normal");
                    s.sentences[1] = new Sentence("\"...Thank you! I'm really excited!\"", "Relieved");
                    s.sentences[2] = new Sentence("\"I haven't felt this way in such a long time, and I thought you were going to say no.\"", "Scared");
                    s.sentences[3] = new Sentence("\"I'll try my best to arrive later today!\"", "Relieved");
                } else if (choice == "Fire")
                {
                    s = new Dialogue("Scarlett", false, true, "You", null, null, "Amelia");
                    s.sentences = new Sentence[3];
                    s.sentences[0] = new Sentence("\"...\"", "Normal");
                    s.sentences[1] = new Sentence("\"...It meant a lot to me, but I understand...\"");
                    s.sentences[2] = new Sentence("\"...I'll be on my way...\"");
                } else if (choice == "Solo Ending")
                {
                    s = new Dialogue("Scarlett", false, false, "Solo Ending", null, null, "You");
                    s.sentences = new Sentence[5];
                    s.sentences[0] = new Sentence("\"...Hello...\"", "Normal");
                    s.sentences[1] = new Sentence("\"...I still can't believe what's happening right now is actually real...\"", "Relieved");
                    s.sentences[2] = new Sentence("\"...I understand I might be more of a detriment instead of a helper...\"", "Normal");
                    s.sentences[3] = new Sentence("\"...But I hope you can still be able to manage me...\"");
                    s.sentences[4] = new Sentence("\"...Hopefully this is the start for improving my memory...\"", "Relieved");
                } else if (choice == "Charlotte")
                {
                    // The key CharacterTransition passes for "Charlotte and Scarlett".
                    // SwitchSpeakers then gives Charlotte the key "SC Intro".
                    s = new Dialogue("Scarlett", false, false, "SC Intro", null, null, "Charlotte");
                    s.sentences = new Sentence[2];
                    s.sentences[0] = new Sentence("\"...Hello...\"", "Normal");
                    s.sentences[1] = new Sentence("\"...Wait, who's this person?\"", "Scared");
                } else if (choice == "Amelia")
                {
                    // SwitchSpeakers("You", "AS Ending") follows once these lines are done.
                    s = new Dialogue("Scarlett", false, false, "AS Ending", null, null, "You");
                    s.sentences = new Sentence[4];
                    s.sentences[0] = new Sentence("\"...\"", "Normal");
                    s.sentences[1] = new Sentence("\"...Well it was nice meeting you.\"", "Relieved");
                    s.sentences[2] = new Sentence("\"I actually do hope we're able to get along here.\"");
                    s.sentences[3] = new Sentence("\"I might be a bit useless at first, but I think I can improve.\"");
                } else if (choice == "Everyone")
                {
                    // The key CharacterTransition sends for "Everyone"; Amelia then continues with
                    // key "Everyone".
                    s = new Dialogue("Scarlett", false, false, "Everyone", null, null, "Amelia");
                    s.sentences = new Sentence[4];
                    s.sentences[0] = new Sentence("\"...\"", "Normal");
                    s.sentences[1] = new Sentence("\"...It really seems filled in here right now...\"", "Scared");
                    s.sentences[2] = new Sentence("\"...I think that it's really going to be hard to remember everything that everyone does...\"");
                    s.sentences[3] = new Sentence("\"...But all I can think of now is all the good things that will happen...\"", "Relieved");
                }
                else
                {
                    // Offers "Accept." and "Decline." as button texts, which become keys for the
                    // player's conversation.
                    s = new Dialogue("Scarlett", true, false, null, "Accept.", "Decline.", "You");
                    s.sentences = new Sentence[8];
                    s.sentences[0] = new Sentence("\"...\"", "Normal");
                    s.sentences[1] = new Sentence("\"...I would like to thank you for everything you've done for me.\"", "Relieved");
                    s.sentences[2] = new Sentence("\"I've always been that one person who's forgotten.\"");
                    s.sentences[3] = new Sentence("\"They forget me as easily as I do myself.\"", "Scared");
                    s.sentences[4] = new Sentence("\"However, I seem to remember this place more than any other I've been in, despite only being in here once.\"", "Relieved");
                    s.sentences[5] = new Sentence("\"This place stands out in my mind and when eating, it was probably the best tasting food I've ever had.\"");
                    s.sentences[6] = new Sentence("\"...I should get to the point before I forget.\"");
                    s.sentences[7] = new Sentence("\"I want to show my gratitude by working here.\"");
                }
                break;
        }

        return s;
    }

    public void ChangeEmotion(string feeling)
    {
        // Started on this component, so DialogueManager's StopAllCoroutines does not cut it off
        // when the next sentence begins.
        StartCoroutine(AnimationSwitch(feeling));
    }

    IEnumerator AnimationSwitch(string emotion)
    {
        // The "Change" flag is held for 0.1 s around the sprite swap. An unrecognised emotion
        // still sets and clears it without changing the sprite.
        anim.SetBool("Change", true);
        yield return new WaitForSeconds(0.10f);

        switch (emotion)
        {
            case "Normal":
                // Reads weightLevel at the moment of the swap; for example, weightLevel 1 picks
                // normalSprs[1].
                GetComponent<SpriteRenderer>().sprite = normalSprs[weightLevel];
                break;
            case "Scared":
                GetComponent<SpriteRenderer>().sprite = scaredSprs[weightLevel];
                break;
            case "Relieved":
                GetComponent<SpriteRenderer>().sprite = relievedSprs[weightLevel];
                break;
        }
        anim.SetBool("Change", false);
    }
    /// <summary>
    /// Fade(true) activates the object and animates it in at once. Fade(false) animates out only if
    /// the object is active, then deactivates it after 0.25 s. DialogueManager starts it on its own
    /// component, which keeps the wait running while this object is turned off.
    /// </summary>
    public IEnumerator Fade(bool on)
    {
        if (on)
        {
            gameObject.SetActive(true);
            anim.SetBool("inUse", true);
        }
        else
        {
            // Skips the exit animation for a character that is already hidden, but still waits and
            // deactivates.
            if (gameObject.activeSelf)
            {
                anim.SetBool("inUse", false);
            }
            yield return new WaitForSeconds(0.25f);
            gameObject.SetActive(false);
        }
    }
}
