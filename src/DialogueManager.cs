/*
 * Runs the on-screen conversation. StartDialogue queues a Dialogue's sentences, each
 * DisplayNextSentence call types the next one a character per frame and may swap the speaker's
 * sprite, and the call that finds the queue empty runs EndDialogue. EndDialogue reads the finished
 * Dialogue's flags and takes one of three paths: it fills the tagged choice buttons, hands over to
 * another speaker through SwitchSpeakers, or fades everyone out and brings in a new set of
 * characters through CharacterTransition. Character objects, the continue button and the scene
 * cover all come from the static fields of scr_settingControl, so those must be assigned before
 * any dialogue starts. currentDialogue is the shared state: it is null between conversations, and
 * DisplayNextSentence does nothing while it is.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DialogueManager : MonoBehaviour
{
    public Text nameText;
    public Text dialogueText;
    /// <summary>
    /// anim is driven through its "isOpen" flag and nAnim through "inUse"; every place that opens
    /// or closes one sets the other too.
    /// </summary>
    public Animator anim;
    public Animator nAnim;

    public Dialogue currentDialogue;

    /// <summary>
    /// Created in Start, so StartDialogue called before this component's Start would find it null.
    /// </summary>
    private Queue<Sentence> sentences;

    void Start()
    {
        sentences = new Queue<Sentence>();
    }

    public void StartDialogue(Dialogue dialogue)
    {
        // The button is activated and animated synchronously, before the coroutine's first yield.
        // The StopAllCoroutines reached a moment later in DisplayNextSentence therefore cannot
        // undo it.
        StartCoroutine(ContinueButtonDelay(true));
        anim.SetBool("isOpen", true);
        nAnim.SetBool("inUse", true);
        currentDialogue = dialogue;
        nameText.text = dialogue.name;
        // Clearing drops any lines left over from an interrupted conversation, so only the new
        // dialogue's sentences are played.
        sentences.Clear();

        foreach (Sentence sentence in dialogue.sentences)
        {
            sentences.Enqueue(sentence);
        }

        // Shows the first sentence at once; later sentences appear only on further
        // DisplayNextSentence calls.
        DisplayNextSentence();
    }

    public void DisplayNextSentence()
    {
        // currentDialogue is null between conversations and after EndDialogue, so extra calls
        // after a conversation ends are ignored and cannot end it twice.
        if (currentDialogue == null) { return; }

        // The last sentence does not end the dialogue by itself: the call after it finds the queue
        // empty and runs EndDialogue. A three-sentence dialogue therefore needs four calls in all,
        // one from StartDialogue and three more.
        if (sentences.Count == 0)
        {
            EndDialogue();
            return;
        }

        Sentence sentence = sentences.Dequeue();
        // Stops the previous TypeSentence so two lines never type into the box at once; it also
        // stops every other coroutine running on this component.
        StopAllCoroutines();
        StartCoroutine(TypeSentence(sentence.line));
        // A sentence without a feeling keeps whichever sprite was last set.
        if (sentence.feeling != null)
        {
            // A character's name and the "?", "??" or "???" name used for that same speaker both
            // route to that character's component. Any other name, such as "You", changes no
            // sprite.
            switch (currentDialogue.name)
            {
                case "Scarlett":
                    scr_settingControl.ShyGirl.GetComponent<scr_shyGirl>().ChangeEmotion(sentence.feeling);
                    break;
                case "?":
                    scr_settingControl.ShyGirl.GetComponent<scr_shyGirl>().ChangeEmotion(sentence.feeling);
                    break;
                case "Amelia":
                    scr_settingControl.CuteGirl.GetComponent<scr_cuteGirl>().ChangeEmotion(sentence.feeling);
                    break;
                case "??":
                    scr_settingControl.CuteGirl.GetComponent<scr_cuteGirl>().ChangeEmotion(sentence.feeling);
                    break;
                case "Charlotte":
                    scr_settingControl.MatureGirl.GetComponent<scr_matureGirl>().ChangeEmotion(sentence.feeling);
                    break;
                case "???":
                    scr_settingControl.MatureGirl.GetComponent<scr_matureGirl>().ChangeEmotion(sentence.feeling);
                    break;
                default:
                    break;
            }
        }
    }

    IEnumerator TypeSentence(string sentenceGiven)
    {
        // Each frame appends one character, so "\"...\"" (five characters) is complete after five
        // frames. A later DisplayNextSentence stops this and starts over with the next line.
        dialogueText.text = "";
        foreach (char letter in sentenceGiven.ToCharArray())
        {
            dialogueText.text += letter;
            yield return null;
        }
    }

    void EndDialogue()
    {
        // Started before the branches, so the continue button is hidden whichever way the dialogue
        // ends.
        StartCoroutine(ContinueButtonDelay(false));
        // Three outcomes, decided by the finished dialogue's flags. choiceAfter offers the two
        // choices; endOfConversation fades all characters and starts a new set; otherwise the
        // target speaker continues, with whatFollows as its choice key.
        if (!currentDialogue.choiceAfter)
        {
            anim.SetBool("isOpen", false);
            nAnim.SetBool("inUse", false);
            if (currentDialogue.endOfConversation)
            {
                CharacterFade();
                nameText.text = "";
                // whatFollows names who appears and target becomes their choice key. For example,
                // whatFollows "You" with target "Guilty" starts the player's conversation for
                // "Guilty" after 1 s.
                StartCoroutine(CharacterTransition(1f, currentDialogue.whatFollows, currentDialogue.target));
                currentDialogue = null;
            } else
            {
                // Here target is the next speaker and whatFollows the key. For example, target
                // "You" with whatFollows "Address" has the player's trigger load the "Address"
                // conversation after 1 s.
                StartCoroutine(SwitchSpeakers(currentDialogue.target, currentDialogue.whatFollows));
            }
        } else
        {
            // Only active objects tagged "Choice" are found. Each is given the target speaker and
            // switched into choice mode, which scr_button.clicked checks.
            GameObject[] choices = GameObject.FindGameObjectsWithTag("Choice");
            // x marks the first item: the first button in the returned array gets choice1, and
            // every later one gets choice2.
            int x = 1;
            foreach (GameObject c in choices)
            {
                c.GetComponent<scr_button>().target = currentDialogue.target;
                c.GetComponent<scr_button>().choiceTime = true;
                if(x == 1)
                {
                    c.GetComponent<scr_button>().choice = currentDialogue.choice1;
                    x += 1;
                } else
                {
                    c.GetComponent<scr_button>().choice = currentDialogue.choice2;
                }
            }
        }
        // Cleared in every branch, so further DisplayNextSentence calls return at once until a new
        // StartDialogue.
        currentDialogue = null;
    }

    private void CharacterFade()
    {
        // Each Fade coroutine is started from this component, so it keeps running here while the
        // character's own GameObject is being deactivated.
        StartCoroutine(scr_settingControl.CuteGirl.GetComponent<scr_cuteGirl>().Fade(false));
        StartCoroutine(scr_settingControl.ShyGirl.GetComponent<scr_shyGirl>().Fade(false));
        StartCoroutine(scr_settingControl.MatureGirl.GetComponent<scr_matureGirl>().Fade(false));
    }

    /// <summary>
    /// Public because scr_button also starts it, on its own component, when a choice is clicked. It
    /// closes the box and waits 1 s. For a character or "You", it then starts that speaker's
    /// dialogue with choice as the key and reopens the box. For a location name, it fades in the
    /// cover and loads that scene 1 s later. "Save Scene" loads the scene named "SaveScene", and an
    /// unknown target only prints a message and leaves the box closed.
    /// </summary>
    public IEnumerator SwitchSpeakers(string target, string choice)
    {
        anim.SetBool("isOpen", false);
        nAnim.SetBool("inUse", false);
        yield return new WaitForSeconds(1f);
        switch (target)
        {
            case "Scarlett":
                scr_settingControl.ShyGirl.GetComponent<DialogueTrigger>().TriggerDialogue(target, choice);
                anim.SetBool("isOpen", true);
                nAnim.SetBool("inUse", true);
                StartCoroutine(ContinueButtonDelay(true));
                break;
            case "Amelia":
                scr_settingControl.CuteGirl.GetComponent<DialogueTrigger>().TriggerDialogue(target, choice);
                anim.SetBool("isOpen", true);
                nAnim.SetBool("inUse", true);
                StartCoroutine(ContinueButtonDelay(true));
                break;
            case "Charlotte":
                scr_settingControl.MatureGirl.GetComponent<DialogueTrigger>().TriggerDialogue(target, choice);
                anim.SetBool("isOpen", true);
                nAnim.SetBool("inUse", true);
                StartCoroutine(ContinueButtonDelay(true));
                break;
            case "You":
                scr_settingControl.You.GetComponent<DialogueTrigger>().TriggerDialogue(target, choice);
                anim.SetBool("isOpen", true);
                nAnim.SetBool("inUse", true);
                StartCoroutine(ContinueButtonDelay(true));
                break;
            case "Grill":
                scr_settingControl.Cover.GetComponent<scr_cover>().FadeIn();
                StartCoroutine(SceneTransition("Grill"));
                break;
            case "Home":
                scr_settingControl.Cover.GetComponent<scr_cover>().FadeIn();
                StartCoroutine(SceneTransition("Home"));
                break;
            case "Store":
                scr_settingControl.Cover.GetComponent<scr_cover>().FadeIn();
                StartCoroutine(SceneTransition("Store"));
                break;
            case "Save Scene":
                scr_settingControl.Cover.GetComponent<scr_cover>().FadeIn();
                StartCoroutine(SceneTransition("SaveScene"));
                break;
            case "Menu":
                scr_settingControl.Cover.GetComponent<scr_cover>().FadeIn();
                StartCoroutine(SceneTransition("Menu"));
                break;
            default:
                print("NON EXISTANT");
                break;
        }
    }

    /// <summary>
    /// on shows the button and leaves it animated in. off clears the animator, waits 0.5 s for the
    /// exit animation, then deactivates the button.
    /// </summary>
    private IEnumerator ContinueButtonDelay(bool on)
    {
        if(on)
        {
            scr_settingControl.ContinueButton.SetActive(true);
            scr_settingControl.ContinueButton.GetComponent<Animator>().SetBool("inUse", true);
            yield return new WaitForSeconds(3f);
        } else
        {
            scr_settingControl.ContinueButton.GetComponent<Animator>().SetBool("inUse", false);
            yield return new WaitForSeconds(0.5f);
            scr_settingControl.ContinueButton.SetActive(false);
            yield return new WaitForSeconds(3f);
        }
    }

    /// <summary>
    /// Combined cases show several characters but start only one dialogue, sometimes keyed by
    /// another's name. choice is passed on for a single character and for "You".
    /// </summary>
    private IEnumerator CharacterTransition(float WaitTime, string whom, string choice = null)
    {
        // The 1 s wait passed from EndDialogue lets the 0.25 s character fades finish before
        // characters are reactivated here.
        yield return new WaitForSeconds(WaitTime);
        scr_settingControl.ContinueButton.SetActive(true);
        switch (whom)
        {
            case "Amelia":
                scr_settingControl.CuteGirl.SetActive(true);
                scr_settingControl.CuteGirl.GetComponent<DialogueTrigger>().TriggerDialogue("Amelia", choice);
                break;
            case "Scarlett":
                scr_settingControl.ShyGirl.SetActive(true);
                scr_settingControl.ShyGirl.GetComponent<DialogueTrigger>().TriggerDialogue("Scarlett", choice);
                break;
            case "Charlotte":
                scr_settingControl.MatureGirl.SetActive(true);
                scr_settingControl.MatureGirl.GetComponent<DialogueTrigger>().TriggerDialogue("Charlotte", choice);
                break;
            // "Charlotte and Scarlett" shows both characters but runs only Scarlett's trigger,
            // with key "Charlotte", so Scarlett's component picks the conversation.
            case "Charlotte and Scarlett":
                scr_settingControl.MatureGirl.SetActive(true);
                scr_settingControl.ShyGirl.SetActive(true);
                scr_settingControl.ShyGirl.GetComponent<DialogueTrigger>().TriggerDialogue("Scarlett", "Charlotte");
                break;
            case "Amelia and Scarlett":
                scr_settingControl.ShyGirl.SetActive(true);
                scr_settingControl.CuteGirl.SetActive(true);
                scr_settingControl.CuteGirl.GetComponent<DialogueTrigger>().TriggerDialogue("Amelia", "Scarlett");
                break;
            case "Charlotte and Amelia":
                scr_settingControl.MatureGirl.SetActive(true);
                scr_settingControl.CuteGirl.SetActive(true);
                scr_settingControl.MatureGirl.GetComponent<DialogueTrigger>().TriggerDialogue("Charlotte", "Amelia");
                break;
            case "Everyone":
                scr_settingControl.MatureGirl.SetActive(true);
                scr_settingControl.ShyGirl.SetActive(true);
                scr_settingControl.CuteGirl.SetActive(true);
                scr_settingControl.ShyGirl.GetComponent<DialogueTrigger>().TriggerDialogue("Scarlett", "Everyone");
                break;
            // Unlike the other cases, "You" is not activated here.
            case "You":
                scr_settingControl.You.GetComponent<DialogueTrigger>().TriggerDialogue("You", choice);
                break;
            default:
                print("Out of range.");
                break;
        }
    }

    /// <summary>
    /// Gives the cover's fade-in 1 s before the scene is replaced.
    /// </summary>
    private IEnumerator SceneTransition(string sceneName)
    {
        yield return new WaitForSeconds(1.0f);
        SceneManager.LoadScene(sceneName);
    }
}
