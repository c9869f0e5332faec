/*
 * Supplies one character's scripted dialogue and drives her on-screen portrait. ImportConversation
 * maps a day number and a choice key to a newly built Dialogue of Sentence lines, and some
 * branches also move the static trustLevel as a side effect. ChangeEmotion and AnimationSwitch set
 * the SpriteRenderer sprite to the entry for the requested emotion, chosen by the static
 * weightLevel, and raise and lower the Animator's "Change" flag around the swap. Fade shows or
 * hides the object through the "inUse" flag. Both stats are static, so every instance shares them
 * and they keep their values between calls, which makes the order in which conversations are
 * imported matter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class scr_matureGirl: MonoBehaviour
{
    #region CharacterForms
    // Normal, Disappointed, Normal, Stressed
    public Sprite[] normalSprs = new Sprite[3]; //0-2 indexes
    /// <summary>
    /// Same indexing rule as normalSprs; AnimationSwitch reads it for the exact emotion string
    /// "Disappointed".
    /// </summary>
    public Sprite[] disappointedSprs = new Sprite[3]; 
    public Sprite[] stressedSprs = new Sprite[3];
    #endregion
    #region Stats
    /// <summary>
    /// Static, so every instance shares one value and it lasts as long as the program runs.
    /// AnimationSwitch uses it directly as an array index, so a value outside 0 to 2 throws
    /// IndexOutOfRangeException there.
    /// </summary>
    public static int weightLevel; // 0-2; Mannequin, Regular, Wider 
    /// <summary>
    /// Also static and shared. Some ImportConversation branches add or subtract one, and nothing in
    /// this class clamps the result. The value is simply the sum of the steps taken: from the
    /// default 0, one +1 followed by two -1 steps gives -1.
    /// </summary>
    public static int trustLevel; //[0,20]; Negative - Positive
    #endregion
    #region Requirements
    /// <summary>
    /// Holds the bool parameters "Change" and "inUse". It must be assigned before ChangeEmotion or
    /// Fade runs, because both write its parameters without a null check.
    /// </summary>
    public Animator anim;
    #endregion

    #region ImportConversations
    /// <summary>
    /// Returns the conversation for a day and a choice key by switching first on the day and then
    /// on the choice string. A null or unmatched choice falls to that day's default branch, which
    /// is the opening exchange. A day other than 1, 2 or 3 returns the Dialogue built by the
    /// parameterless constructor. The same key can mean different things on different days: (1,
    /// "Food") yields five lines with the last argument "Charlotte End" and adds 1 to trust, while
    /// (2, "Food") yields three lines ending at "Right" and also adds 1.
    /// </summary>
    public Dialogue ImportConversation(int currentDay, string choice = null)
    {
        // Returned unchanged only when no day case matches; every matched branch replaces it with
        // a newly constructed Dialogue.
        Dialogue currentConversation = new Dialogue();

        switch (currentDay)
        {
            #region Day 1
            case 1:
                
                // A switch on a string compares values exactly and ordinally, so keys are
                // case-sensitive. A null choice matches no case label and goes to default.
                switch (choice)
                {
                    // These options are just the start of a conversation
                        
                    
                    #region First Conversation
                        case "Order": //{If the Scarlett is still curious, obviously}
                        // Each branch builds the Dialogue first and then assigns a new sentences
                        // array. The array size must equal the number of lines written below it,
                        // here 3 slots for 3 lines, or the extra slots stay null.
                        currentConversation = new Dialogue("???", false, false, "Burger", null, null, "You");
                        currentConversation.sentences = new Sentence[3];
                        // The second Sentence argument is one of the three emotion names
                        // AnimationSwitch handles, or null on lines that name no emotion.
                        currentConversation.sentences[0] = new Sentence("\"I would like the burger featured for the week.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"Cooked in any way, as long as it isn't raw or burnt.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"Put it in a to-go bag, and the payment is already on the counter... Keep the change.\"", null);
                        break;
                    case "Alternative": //If she doesn't read the review, she'll order then.
                        // The speaker stays "???" through the "Name" branch, even though that
                        // branch's fourth argument already contains the name. "Here" is the first
                        // Day 1 branch that passes a real speaker name.
                        currentConversation = new Dialogue("???", false, false, "Wait", null, null, "You");
                        currentConversation.sentences = new Sentence[1];
                        currentConversation.sentences[0] = new Sentence("\"It's alright, I'll wait.\"", "Disappointed");
                        break;
                        #endregion
                        #region Second Conversation
                        case "Charlotte Day": //I can't be bothered to come back for the burger so just give me the burger.
                        currentConversation = new Dialogue("???", false, false, "Fine", null, null, "You");
                        currentConversation.sentences = new Sentence[1];
                        currentConversation.sentences[0] = new Sentence("\"Fine.\"", "Normal");
                        break;
                        #endregion
                        #region Third Conversation
                        case "Nearby": //Find out if the review comes from someone who lives locally.
                        currentConversation = new Dialogue("???", false, false, "Nearby", null, null, "You");
                        currentConversation.sentences = new Sentence[1];
                        currentConversation.sentences[0] = new Sentence("\"Nearby.\"", "Normal");
                        break;
                        #endregion
                        #region Fourth Conversation
                        case "Name": //Why does charlotte need to know anything?
                        currentConversation = new Dialogue("???", false, false, "Charlotte Name", null, null, "You");
                        currentConversation.sentences = new Sentence[1];
                        currentConversation.sentences[0] = new Sentence("\"Charlotte.\"", "Normal");
                        break;
                        #endregion
                        #region Fifth Conversation
                        case "Here": //They've never heard of you? Maybe you're not as popular as you thought.
                        currentConversation = new Dialogue("Charlotte", false, false, "Review", null, null, "You");
                        currentConversation.sentences = new Sentence[2];
                        currentConversation.sentences[0] = new Sentence("\"Why? Am I not welcomed here?\"", "Stressed");
                        currentConversation.sentences[1] = new Sentence("\"I only came here because I saw a positive review on this place.\"", null);
                        break;
                        #endregion
                        #region Sixth Conversation
                        case "Service": //The restaurant seems pretty mundane and not every well-maintained.
                        currentConversation = new Dialogue("Charlotte", false, false, "Trust", null, null, "You");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"That's good to hear.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"It's been a pretty rough week for me so far.\"", "Stressed");
                        currentConversation.sentences[2] = new Sentence("\"I would go into more details, but I just don't feel as this place is trustworthy enough.\"", "Normal");
                        break;
                        #endregion
                        #region Seventh Conversation
                        case "Care": //The restaurant isn't that well maintained compared to your expectation.
                        // The second flag is true here and in "Food" below, and the last argument
                        // switches from "You" to a per-branch value. On Day 1 these two are also
                        // the only branches that change trust.
                        currentConversation = new Dialogue("Charlotte", false, true, "You", null, null, "CEnd");
                        currentConversation.sentences = new Sentence[5];
                        currentConversation.sentences[0] = new Sentence("\"...\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"It's pretty obvious by the smoke and smell that you've burnt the burger.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"Why would you lie to me about something as trivial as that?\"", "Disappointed");
                        currentConversation.sentences[3] = new Sentence("\"You really do want me to go don't you?\"", "Stressed");
                        currentConversation.sentences[4] = new Sentence("\"Don't worry, I'll find my self to the door.\"", null);
                        // Trust changes while the Dialogue is being built, not when it is shown,
                        // so importing this branch twice subtracts 2.
                        trustLevel--;
                        break;
                        #endregion
                        #region Eigth Conversation
                        case "Food": //Imagine someone staying just for the sake of the food?
                        currentConversation = new Dialogue("Charlotte", false, true, "You", null, null, "Charlotte End");
                        currentConversation.sentences = new Sentence[5];
                        currentConversation.sentences[0] = new Sentence("\"...\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"It's hard to find chefs or anyone who's willing to share that information.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"I can tell why this place gets good reviews.\"", null);
                        currentConversation.sentences[3] = new Sentence("\"I'm going, but I'm almost guranteed to come back.\"", null);
                        currentConversation.sentences[4] = new Sentence("\"Thanks for the food.\"", null);
                        // Mirrors "Care": +1 instead of -1, so the two Day 1 endings move trust
                        // one step in opposite directions.
                        trustLevel++;
                        break;
                        #endregion

                    // Reached for a null choice and for any key not listed above, for example
                    // ImportConversation(1) or ImportConversation(1, "Burger").
                    default:
                        currentConversation = new Dialogue("???", false, false, "Charlotte Intro", null, null, "You");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"Hello?\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"I'm ready to order now.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"Can you also speed it up a bit? I'm in a bit of a hurry.\"", "Disappointed");

                        break;
                    
                }
                break;
            #endregion
            #region Day 2
            case 2:
                switch (choice)
                {
                    #region Default First Conversation
                    // Placed first, but C# tests every case label before default regardless of
                    // position, so this branch still runs only for null or unmatched keys.
                    default: //Default first conversation cutscene 
                        currentConversation = new Dialogue("Charlotte", false, false, "Charlotte Intro", null, null, "You");
                        currentConversation.sentences = new Sentence[2];
                        currentConversation.sentences[0] = new Sentence("\"Hello. I'm back again.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"I'm back for the burger again.\"", null);
                        break;
                    #endregion
                    #region Second Conversation
                    case "Burger": //Maybe I can get some words on how good the burger is.
                        currentConversation = new Dialogue("Charlotte", false, false, "Review", null, null, "You");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"That's a relief to hear.\"", null);
                        currentConversation.sentences[1] = new Sentence("\"Now I can actually test if the review is true or not.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"Despite the burger being burnt yesterday, it actually tasted pretty good.\"", null);
                        break;
                    #endregion
                    #region Third Conversation
                    case "Day": //Prime the girl up for good tips
                        currentConversation = new Dialogue("Charlotte", false, false, "Questions", null, null, "You");
                        currentConversation.sentences = new Sentence[2];
                        currentConversation.sentences[0] = new Sentence("\"Not better or worse than yesterday.\"", "Stressed");
                        currentConversation.sentences[1] = new Sentence("\"There's been a lot of questions about me, so we should talk a bit more about you.\"", null);
                        break;
                    #endregion
                    #region Fourth Conversation
                    case "Controversial":
                        currentConversation = new Dialogue("Charlotte", false, false, "Genuine", null, null, "You");
                        currentConversation.sentences = new Sentence[4];
                        currentConversation.sentences[0] = new Sentence("\"Really?\"", "Disappointed");
                        currentConversation.sentences[1] = new Sentence("\"I like controversial questions so you actually get to know the other person.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"If you only keep asking basic, simple questions, you only get to the know the person on a surface level.\"", null);
                        currentConversation.sentences[3] = new Sentence("\"However, the controversial ones make them think hard about it and soon will only answer what they genuinely feel.\"", "Normal");
                        break;
                    #endregion
                    #region Fifth Conversation
                    case "Polite": //If you ask politely, the people don't see you as a threat and they'll be more open due to you being safe for them.
                        currentConversation = new Dialogue("Charlotte", false, false, "Assuming", null, null, "You");
                        currentConversation.sentences = new Sentence[4];
                        currentConversation.sentences[0] = new Sentence("\"I would like to believe the complete opposite.\"", "Disappointed");
                        currentConversation.sentences[1] = new Sentence("\"If they aren't being completely true to others, they are hiding something from you.\"", "Stressed");
                        currentConversation.sentences[2] = new Sentence("\"You then less likely to feel safe or become more open to them.\"", null);
                        currentConversation.sentences[3] = new Sentence("\"You have to gather all the facts before you make a decision; otherwise, you're just assuming.\"", null);
                        break;
                    #endregion
                    #region Sixth Conversation
                    case "Conscience":
                        // With the first flag true, the fourth argument is null and the fifth and
                        // sixth hold two short statements. Every such call in this method follows
                        // that shape, while calls with the first flag false pass null for the
                        // fifth and sixth.
                        currentConversation = new Dialogue("Charlotte", true, false, null, "The future is in our own hands.", "Our fates are set.", "You");
                        currentConversation.sentences = new Sentence[5];
                        currentConversation.sentences[0] = new Sentence("\"You're lucky to have that luxury.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"I'm not even sure if I'm jealous or not.\"", "Disappointed");
                        currentConversation.sentences[2] = new Sentence("\"Life takes control whether you like or hate it.\"", null);
                        currentConversation.sentences[3] = new Sentence("\"I guess it would make sense just to go with the flow rather than trying to create your own.\"", null);
                        currentConversation.sentences[4] = new Sentence("\"Do you believe we can change the future?\"", "Normal");
                        break;
                    #endregion
                    #region Seventh Conversation
                    case "Change":
                        currentConversation = new Dialogue("Charlotte", true, false, null, "Yeah.", "Nah.", "You");
                        currentConversation.sentences = new Sentence[5];
                        currentConversation.sentences[0] = new Sentence("\"I hope that's true.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"I think the people who aren't really feeling themselves need to know that.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"That might even apply to me.\"", "Stressed");
                        currentConversation.sentences[3] = new Sentence("\"It means nothing now, I mean right now, I just want to eat more.\"", "Normal");
                        currentConversation.sentences[4] = new Sentence("\"I know it's bad to stress eat, but sometimes you need a little comfort... right?\"", "Stressed");
                        // "Change" adds one and "Fate" below subtracts one, so the two answers to
                        // the same question end two steps apart in trustLevel.
                        trustLevel++;
                        break;
                    #endregion
                    #region Eigth Conversation
                    case "Fate":
                        currentConversation = new Dialogue("Charlotte", true, false, null, "Yeah.", "Nah.", "You");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"Not really the most inspiring.\"", "Disappointed");
                        currentConversation.sentences[1] = new Sentence("\"I mean I had little hope that you would understand to begin with, but it doesn't matter now.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"Food is such a great way to escape reality for a bit, wouldn't you say?\"", "Normal");
                        trustLevel--;
                        break;
                    #endregion
                    #region Ninth Conversation
                    case "Lifestyle":
                        // "Lifestyle" and "Food" both close the day with the second flag set. They
                        // differ in the last argument ("Left" versus "Right") and in trust
                        // direction: -1 here and +1 in "Food".
                        currentConversation = new Dialogue("Charlotte", false, true, "You", null, null, "Left");
                        currentConversation.sentences = new Sentence[2];
                        currentConversation.sentences[0] = new Sentence("\"I've never understood people, and I'm not even sure if I can even now.\"", "Stressed");
                        currentConversation.sentences[1] = new Sentence("\"It's nothing personal, but I'm going to go now.\"", "Disappointed");
                        trustLevel--;
                        break;
                    #endregion
                    #region Tenth Conversation
                    case "Food":
                        currentConversation = new Dialogue("Charlotte", false, true, "You", null, null, "Right");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"That sounds nice.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"I'm actually in a bit of a rut right now.\"", "Stressed");
                        currentConversation.sentences[2] = new Sentence("\"I like the food here, so maybe it will take my mind off of it.\"", "Normal");
                        trustLevel++;
                        break;
                    #endregion
                }
                break;
            #endregion
            #region Day 3
            case 3:
                switch (choice)
                {
                    #region Default First Conversation
                    default: //Default first conversation cutscene 
                        currentConversation = new Dialogue("Charlotte", false, false, "Charlotte Intro", null, null, "You");
                        currentConversation.sentences = new Sentence[1];
                        currentConversation.sentences[0] = new Sentence("\"Hey, what's up.\"", "Normal");
                        break;
                    #endregion
                    #region Second Conversation
                    case "Intro": //Speak to Scarlett and say that she is cool for a restaurant. 
                        currentConversation = new Dialogue("Charlotte", false, false, "Job", null, null, "You");
                        currentConversation.sentences = new Sentence[4];
                        currentConversation.sentences[0] = new Sentence("\"You seem a bit laid back for a restaurant without much security or customers.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"A bit too laid back.\"", "Disappointed");
                        currentConversation.sentences[2] = new Sentence("\"Anyway, I'm actually not here to eat.\"", "Normal");
                        currentConversation.sentences[3] = new Sentence("\"I want to apply for a job here.\"", null);

                        break;
                    #endregion
                    #region Third Conversation
                    case "Huh":
                        // The only Day 3 branch with the first flag true, following the same
                        // null-fourth-argument shape as the Day 2 question branches.
                        currentConversation = new Dialogue("Charlotte", true, false, null, "Hire her.", "Sorry, but no.", "You");
                        currentConversation.sentences = new Sentence[6];
                        currentConversation.sentences[0] = new Sentence("\"I know you aren't hiring, but I seem to really enjoy this place.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"I suffer from paranoia and I usually don't really go near others.\"", "Stressed");
                        currentConversation.sentences[2] = new Sentence("\"But in here, I'm able to express myself and trust you as a person.\"", "Normal");
                        currentConversation.sentences[3] = new Sentence("\"It's really rare for someone like me to actually become attached to something, but there's just something about this place.\"", null);
                        currentConversation.sentences[4] = new Sentence("\"It really beats it back in my place where I usually stay for most days.\"", "Stressed");
                        currentConversation.sentences[5] = new Sentence("\"It might be a bit of a sob story, but I would really be happy if you hired me.\"", "Normal");
                        break;
                    #endregion
                    #region Fourth Conversation
                    case "Hired":
                        // "Hired" and "Fired" pass identical Dialogue arguments and differ only in
                        // their lines. Neither changes trustLevel, unlike the closing branches of
                        // Days 1 and 2.
                        currentConversation = new Dialogue("Charlotte", false, true, "You", null, null, "Scarlett");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"Thanks...\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"It really means a lot to me.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"I'll be back later, thank you.\"", null);
                        break;
                    #endregion
                    #region Fifth Conversation
                    case "Fired":
                        currentConversation = new Dialogue("Charlotte", false, true, "You", null, null, "Scarlett");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"Sorry for your time...\"", "Stressed");
                        currentConversation.sentences[1] = new Sentence("\"I really only came here for the job...\"", null);
                        currentConversation.sentences[2] = new Sentence("\"I guess I'll be going...\"", "Disappointed");
                        break;
                        #endregion
                        #region Sixth Conversation
                        case "Solo Ending": // DForced introduction to all characters whether you choose to or not.
                        currentConversation = new Dialogue("Charlotte", false, false, "Solo Ending", null, null, "You");
                        currentConversation.sentences = new Sentence[4];
                        currentConversation.sentences[0] = new Sentence("\"Hey, I finally arrived.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"I'm ready for the tour now.\"", null);
                        currentConversation.sentences[2] = new Sentence("\"I might not be ready immediately due to my lack of experience...\"", "Stressed");
                        currentConversation.sentences[3] = new Sentence("\"...but I hope that I can at least create a positive impact for this grill.\"", "Normal");
                        break;
                        #endregion
                        #region Seventh Conversation
                        case "SC Intro":
                        currentConversation = new Dialogue("Charlotte", false, false, "SC Ending", null, null, "You");
                        currentConversation.sentences = new Sentence[2];
                        currentConversation.sentences[0] = new Sentence("\"I should be asking you that!\"", "Stressed");
                        currentConversation.sentences[1] = new Sentence("\"Why are you here? Don't tell me you're gonna-\"", null);
                        break;
                    #endregion
                    #region Eigth Conversation
                    case "Amelia":
                        // The only branch whose fourth argument repeats the speaker's own name and
                        // whose last argument is a name other than "You".
                        currentConversation = new Dialogue("Charlotte", false, false, "Charlotte", null, null, "Amelia");
                        currentConversation.sentences = new Sentence[4];
                        currentConversation.sentences[0] = new Sentence("\"Hello.\"", "Normal");
                        currentConversation.sentences[1] = new Sentence("\"Who's this person?\"", "Stressed");
                        currentConversation.sentences[2] = new Sentence("\"She seems way too energetic to actually be considered a person.\"", "Disappointed");
                        currentConversation.sentences[3] = new Sentence("\"She's a bit scary in her own way.\"", "Stressed");
                        
                        break;
                        #endregion
                        case "Everyone":
                        currentConversation = new Dialogue("Charlotte", false, false, "Good Ending", null, null, "You");
                        currentConversation.sentences = new Sentence[3];
                        currentConversation.sentences[0] = new Sentence("\"It's really not that nice to insult your manager on your first day!\"", "Stressed");
                        currentConversation.sentences[1] = new Sentence("\"What a strange person you are, I don't think you are that much different than any one of us here.\"", "Disappointed");
                        currentConversation.sentences[2] = new Sentence("\"It's about time we should start the tour as I don't think we'll get along that well.\"", "Normal");

                        break;
                }
                break;
            #endregion
            
                
        }
        
        // Each call returns a new object, so callers never share a Dialogue between calls. Any
        // trust change made above has already been applied by this point.
        return currentConversation;
    }
    #endregion

    /// <summary>
    /// Runs as a coroutine on this component, so the GameObject must be active when this is called;
    /// Unity will not start a coroutine on an inactive object. Calls made in quick succession run
    /// side by side, and the last one to finish its wait decides the sprite.
    /// </summary>
    public void ChangeEmotion(string feeling)
    {
        StartCoroutine(AnimationSwitch(feeling));
    }

    /// <summary>
    /// Raises "Change", waits 0.1 seconds of scaled game time before the swap, sets the sprite,
    /// then lowers the flag in the same frame. Overlapping runs share the one flag, so an earlier
    /// run can clear it while a later one is still waiting.
    /// </summary>
    IEnumerator AnimationSwitch(string emotion)
    {
        //set the Change to True
        anim.SetBool("Change", true);
        //how long before the changeover
        yield return new WaitForSeconds(0.1f);
        // Only the three exact names are handled. Any other string, including null, leaves the
        // sprite as it is but still toggles the flag.
        switch (emotion)
        {
            // The renderer is fetched with GetComponent on every swap, so the object needs a
            // SpriteRenderer. weightLevel picks the entry: weightLevel 2 with "Normal" shows
            // normalSprs[2].
            case "Normal":

                //Stretched/Normal
                //Print the first sprite (which represents normal)based on the weightLevel.
                gameObject.GetComponent<SpriteRenderer>().sprite = normalSprs[weightLevel];
                break;
            case "Disappointed":
                //Stretched/Disappointed
                gameObject.GetComponent<SpriteRenderer>().sprite = disappointedSprs[weightLevel];
                break;
            case "Stressed":
                //Black Lines/Stressed
                gameObject.GetComponent<SpriteRenderer>().sprite = stressedSprs[weightLevel];
                break;

        }
        
        // Cleared in the same frame as the swap with no further wait, so the Animator sees
        // "Change" set for about 0.1 seconds.
        anim.SetBool("Change", false);
    }

    #region Fade
    /// <summary>
    /// Does nothing unless started with StartCoroutine; calling it directly only creates the
    /// iterator. With on true, it activates the object and sets "inUse" in the first step, then
    /// ends without yielding. With on false, it clears "inUse" only if the object is itself active,
    /// waits 0.25 seconds, then deactivates it. An already hidden object is simply deactivated
    /// again after the wait.
    /// </summary>
    public IEnumerator Fade(bool on)
    {

        if (on)
        {
            //Turn the image active
            gameObject.SetActive(true);
            // The object is made active first, so its Animator is running when the flag is
            // written.
            anim.SetBool("inUse", true);
        }
        else
        {
            // activeSelf reads only this object's own flag, not its parents', so a hidden parent
            // does not cause this step to be skipped.
            if (gameObject.activeSelf)
            {
                anim.SetBool("inUse", false);
            }
            yield return new WaitForSeconds(0.25f);
            // If this coroutine runs on this same component, deactivating the object stops it,
            // which has no effect here because this is the last step.
            gameObject.SetActive(false);
        }

    }
    #endregion
}
