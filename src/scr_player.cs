/*
 * Builds the scripted conversation for each point of the story. When the component starts, it
 * copies its configured location into scr_settingControl.location and, at "Home", shows the sprite
 * picked by the static weightLevel. ImportConversation nests three switches: on its day argument,
 * on that shared location, and on a choice string. It fills a fresh Dialogue's sentences array
 * with fixed lines. Some branches also change shared counters: weightLevel and
 * scr_settingControl.day at the store, weight and trust counters on three other classes, and
 * hireNum, whose day-three sum picks the ending. Start must run first in a scene, because the
 * location switch reads what Start wrote.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// A MonoBehaviour, so Unity creates it on a GameObject and calls Start by itself. It holds one
/// static counter shared by every instance, plus per-instance settings and the hire tally. Every
/// path through ImportConversation builds a Dialogue whose first constructor argument is "You". Two
/// constructors are used: a seven-argument form and a four-argument form.
/// </summary>
public class scr_player : MonoBehaviour
{
    /// <summary>
    /// Static, so every scr_player shares one value, and it keeps its value when other instances
    /// are created later in the run. C# starts it at 0. In this class only the two snack branches
    /// at the store raise it, one on day 1 and one on day 2, so this method alone takes it from 0
    /// to at most 2. Start uses it as an index into sprites, so it must stay between 0 and
    /// sprites.Length - 1.
    /// </summary>
    public static int weightLevel;
    /// <summary>
    /// Indexed by weightLevel in Start, but only at "Home". With weightLevel 1, element 1 is shown.
    /// The initializer creates five slots, indices 0 to 4. An element left unassigned is null, and
    /// assigning it clears the renderer's sprite.
    /// </summary>
    public Sprite[] sprites = new Sprite[5];
    /// <summary>
    /// Per-object setting that Start copies into scr_settingControl.location. ImportConversation
    /// compares that copy with "Grill", "Home" and "Store" by exact, case-sensitive match. Any
    /// other text, and also "Store" on day 3, leaves the empty Dialogue from the top of the method
    /// as the result.
    /// </summary>
    public string locationUpdater;
    /// <summary>
    /// Running sum of the day-3 hire choices: 1 for "Hire her.", 3 for "Accept." and 5 for "No,
    /// it's all fine.". Each set of these three values has its own sum: 1, 3, 5, 4, 6, 8 or 9. That
    /// is how the "END" case tells the outcomes apart. Because this is an instance field, unlike
    /// weightLevel, the hire cases and "END" must run on the same component instance. Running a
    /// hire case a second time adds its value again.
    /// </summary>
    private int hireNum;

    /// <summary>
    /// Unity calls this once per component, before its first frame update. It publishes the
    /// location that ImportConversation switches on, then updates the sprite only for "Home".
    /// Elsewhere the renderer keeps whatever sprite it already had.
    /// </summary>
    void Start()
    {
        // Runs for every location, not just "Home". If several scr_player components start in one
        // scene, the last one to run decides the value. A call to ImportConversation made before
        // this line has run reads whatever location was stored earlier.
        scr_settingControl.location = locationUpdater;
        // Exact ordinal comparison, so "home" or "Home " skips the sprite update.
        if (locationUpdater == "Home")
        {
            // Needs a SpriteRenderer on the same GameObject. The sprite reflects weightLevel at
            // the moment this Start runs. A snack purchase later in the same scene shows only when
            // a scr_player starts again at "Home". Example: weightLevel is 0, the day-1 snack
            // branch raises it to 1, and the next Start at "Home" shows sprites[1].
            GetComponent<SpriteRenderer>().sprite = sprites[weightLevel];
        }
    }
 
    /// <summary>
    /// Returns the conversation for one step. It is chosen by currentDay, then by
    /// scr_settingControl.location (read from the static, not passed in), then by choice. choice
    /// defaults to null, and a null or unmatched choice lands in the location's default branch. For
    /// Grill that is the day's opening narration; for Store it is the two-option prompt. Matching
    /// is exact, case-sensitive and includes punctuation, so "Hey." and "Hey" are different keys.
    /// Several branches also change static counters or hireNum before returning.
    /// </summary>
    public Dialogue ImportConversation(int currentDay, string choice = null)
    {
        // Fallback result, returned untouched when the day is not 1, 2 or 3, or when the location
        // has no case for that day, for example "Store" on day 3. Every handled branch replaces it
        // with a newly constructed Dialogue.
        Dialogue conversation = new Dialogue();

        // Switches on the argument, not on scr_settingControl.day. The day increments made in the
        // store branches therefore change later results only if the caller passes the new value
        // back in.
        switch (currentDay)
        {
            // Day 1 has three locations: Grill, with three customers and a closing step, then Home
            // and Store.
            case 1:

                // Reads the static that Start set. A location with no case here leaves
                // conversation as the empty Dialogue and reaches the break at the end of day 1.
                switch (scr_settingControl.location)
                {
                    // Several strings passed to Dialogue constructors in this switch equal labels
                    // in the same switch. Examples are "Amelia Outro" and "Day Break" as seventh
                    // arguments, and the option texts of the prompts. The paired strings must be
                    // renamed together to stay equal.
                    case "Grill":                  
                        // A null choice matches no label and goes to default, which gives the
                        // day's first lines.
                        switch (choice)
                        {
                            case "Hey.":
                                // Seven-argument constructor. In every such call in this method
                                // where the second argument is false, the fifth and sixth are
                                // null. "Hey." and "..." both pass "Intro" and "Scarlett", so the
                                // two openings differ only in their lines.
                                conversation = new Dialogue("You", false, false, "Intro", null, null, "Scarlett");

                                // The array is sized to exactly the lines assigned: 12 here, for
                                // indices 0 to 11. Adding a line without growing the size throws
                                // IndexOutOfRangeException. Growing the size without assigning the
                                // new slot leaves a null element.
                                conversation.sentences = new Sentence[12];
                                conversation.sentences[0] = new Sentence("\"Hey, how can I help you?\"");
                                conversation.sentences[1] = new Sentence("\"I mean if you're here, you probably want something to eat right?\"");
                                conversation.sentences[2] = new Sentence("I see her nod and point towards something on the menu.");
                                conversation.sentences[3] = new Sentence("I lean over the counter in order to see what she wants.");
                                conversation.sentences[4] = new Sentence("\"So you want some noodles right?\"");
                                conversation.sentences[5] = new Sentence("She nods again even though I think it's easier to answer vocally.");
                                conversation.sentences[6] = new Sentence("This person is really awkward to even be around.");                         
                                conversation.sentences[7] = new Sentence("Combine an anti-social person and a very social workarea... You really don't get good results.");
                                conversation.sentences[8] = new Sentence("Well... I have to try at least attempting to communicate, otherwise, I'm not doing my job.");
                                conversation.sentences[9] = new Sentence("\"So... Where are ya from?\"");
                                conversation.sentences[10] = new Sentence("She's blankly staring at me back.");
                                conversation.sentences[11] = new Sentence("Did I do something wrong?");
                                break;

                            case "...":
                                // Same constructor arguments as the "Hey." branch above; only the
                                // sentences differ.
                                conversation = new Dialogue("You", false, false, "Intro", null, null, "Scarlett");

                                // 15 slots for indices 0 to 14. Each "...", "......" and
                                // "........." is its own element, so removing one shifts every
                                // later index and the size must shrink with it.
                                conversation.sentences = new Sentence[15];
                                conversation.sentences[0] = new Sentence("...");
                                conversation.sentences[1] = new Sentence("......");
                                conversation.sentences[2] = new Sentence("Wait... Why am I not responding? It's my job right?");
                                conversation.sentences[3] = new Sentence("\"Sorry about that, would you like something to eat?\"");
                                conversation.sentences[4] = new Sentence("Her hands immediately point up to an item on the menu.");
                                conversation.sentences[5] = new Sentence("She really must enjoy eating whatever she's pointing at for her to point up that quickly.");
                                conversation.sentences[6] = new Sentence("Leaning over, I see she's pointing at the noodles.");
                                conversation.sentences[7] = new Sentence("I nod and got to work.");
                                conversation.sentences[8] = new Sentence("...");
                                conversation.sentences[9] = new Sentence("......");
                                conversation.sentences[10] = new Sentence(".........");
                                conversation.sentences[11] = new Sentence("I'm starting to get a bit uncomfortable with this silence, I should create some small-talk.");
                                conversation.sentences[12] = new Sentence("\"You live around here?\"");
                                conversation.sentences[13] = new Sentence("...");
                                conversation.sentences[14] = new Sentence("Why is she now looking at me like she's never had someone talk to her before?");
                                break;

                            case "Address":
                                // The fourth argument changes to "Name" here, and to "Lately" in
                                // the next branch, while the seventh stays "Scarlett".
                                conversation = new Dialogue("You", false, false, "Name", null, null, "Scarlett");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("\"You don't need to go that far!\"");
                                conversation.sentences[1] = new Sentence("Geez... How open is she about her personal life?");
                                conversation.sentences[2] = new Sentence("Maybe I should start with simple introductions... I mean that's what normal people do... right?");
                                conversation.sentences[3] = new Sentence("\"My name is Liz, and what is your name?\"");
                                conversation.sentences[4] = new Sentence("Why do I feel like I'm talking to a little kid or a dog? Man... she's making this harder than it has to be.");
                                break;

                            case "Name":
                                conversation = new Dialogue("You", false, false, "Lately", null, null, "Scarlett");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("\"Well nice to meet you Scarlett!\"");
                                conversation.sentences[1] = new Sentence("At this point, the words coming out are forced and stressed.");
                                conversation.sentences[2] = new Sentence("I should just relax and let the conversation become more casual.");
                                conversation.sentences[3] = new Sentence("\"So anything interesting you've been doing lately?\"");                            
                                break;

                            case "Work.":
                                // "Work." and "Not much." both pass "Work" and "Scarlett". The
                                // last two sentences of each are identical strings kept in two
                                // places, so an edit to one is not picked up by the other.
                                conversation = new Dialogue("You", false, false, "Work", null, null, "Scarlett");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("First of all, how do you forget what you did lately?");
                                conversation.sentences[1] = new Sentence("Does she have amnesia or does she just not care whatsoever?");
                                conversation.sentences[2] = new Sentence("Whatever, maybe it'll come back to her later.");
                                conversation.sentences[3] = new Sentence("\"uh.. I guess I've just been working, whether it's with applications or actual work.\"");
                                conversation.sentences[4] = new Sentence("\"I think it's really important to keep working otherwise people will have the chance to pass you.\"");
                                conversation.sentences[5] = new Sentence("\"The feeling of being left behind and being looked down on really frustrates me.\"");
                                break;

                            case "Not much.":
                                // Nine lines, indices 0 to 8. Its final two entries repeat the
                                // "Work." branch word for word.
                                conversation = new Dialogue("You", false, false, "Work", null, null, "Scarlett");

                                conversation.sentences = new Sentence[9];
                                conversation.sentences[0] = new Sentence("...");
                                conversation.sentences[1] = new Sentence("Let's just ignore the fact that she just forgot what she did.");
                                conversation.sentences[2] = new Sentence("Not this morning. Not at noon. Probably not even what's she doing right now.");
                                conversation.sentences[3] = new Sentence("\"I guess I've been relaxing and not doing much.\"");
                                conversation.sentences[4] = new Sentence("That's a complete lie.");
                                conversation.sentences[5] = new Sentence("I'm actually starting to feel a bit guilty for even decrediting what I've been doing.");
                                conversation.sentences[6] = new Sentence("\"...Actually, I've been researching and looking for new things to work on.\"");
                                conversation.sentences[7] = new Sentence("\"I think it's really important to keep working otherwise people will have the chance to pass you.\"");
                                conversation.sentences[8] = new Sentence("\"The feeling of being left behind and being looked down on really frustrates me.\"");
                                break;

                            case "Work Things":
                                // Second argument true. In that case the fourth argument is null,
                                // and the fifth and sixth are the option texts "Offer her
                                // noodles." and "Send her home.". These equal the next two case
                                // labels exactly. If an option text is changed without its label,
                                // a choice carrying the new text falls to the default branch and
                                // returns the day's opening narration.
                                conversation = new Dialogue("You", true, false, null, "Offer her noodles.", "Send her home.", "You");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("She looks really tense after saying that.");
                                conversation.sentences[1] = new Sentence("Maybe she's acting like that after a work-related incident.");
                                conversation.sentences[2] = new Sentence("I really can't tell, but I should really do something about her first.");
                                break;

                            case "Offer her noodles.":
                                // Reached with choice "Offer her noodles."; passes "Noodles" with
                                // "Scarlett".
                                conversation = new Dialogue("You", false, false, "Noodles", null, null, "Scarlett");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("I guess I should take some of the blame of mentioning the topic.");
                                conversation.sentences[1] = new Sentence("She did like noodles right? I'll make some of the best noodles right now as an apology gift.");
                                conversation.sentences[2] = new Sentence("\"...Sorry for mentioning about it, you must've had some traumatic experiences in the workplace.\"");
                                conversation.sentences[3] = new Sentence("\"Here's some more noodles... Don't worry, it's on the house.\"");
                                break;

                            case "Send her home.":
                                // The other outcome of the noodles prompt; passes "Sent Off" with
                                // "Scarlett", and changes no counter.
                                conversation = new Dialogue("You", false, false, "Sent Off", null, null, "Scarlett");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("While I did start the conversation, I have to deal with the situation now before it get's any worse.");
                                conversation.sentences[1] = new Sentence("\"Excuse me... I'm going to ask you to leave.\"");
                                conversation.sentences[2] = new Sentence("\"I really don't want to start a scene or draw unwanted attention, so it's best if you go home and relax.\"");
                                break;

                            case "Emotions":
                                // Passes "End" with "Scarlett"; four lines, indices 0 to 3.
                                conversation = new Dialogue("You", false, false, "End", null, null, "Scarlett");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("\"Yeah, no problem.\"");
                                conversation.sentences[1] = new Sentence("\"I understand that sometimes work can overload you to the point of no return.\"");
                                conversation.sentences[2] = new Sentence("\"But I always remind myself that it's for the greater good.\"");
                                conversation.sentences[3] = new Sentence("\"You can't keep running away from life and it's problems because they will always catch up to you in the end.\"");
                                break;

                            case "Scarlett End":
                                // Four-argument constructor, with the third argument true and a
                                // name, "Amelia", as the fourth. Every four-argument call in this
                                // method has the second argument false and the third true.
                                conversation = new Dialogue("You", false, true, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("As she was leaving, I couldn't help but thinking that she's starting to trust me more.");
                                conversation.sentences[1] = new Sentence("She was starting to open up, yet I couldn't get a good grasp on how she felt.");
                                conversation.sentences[2] = new Sentence("We'll see what happens, but right now there's a new customer to deal with.");
                                // The only counter this branch changes: scr_shyGirl.weightLevel
                                // goes up by one. "Guilty" builds the same kind of Dialogue but
                                // changes nothing, so which of the two labels is passed decides
                                // whether the increment happens.
                                scr_shyGirl.weightLevel++;
                                break;

                            case "Guilty":
                                // Same constructor call as "Scarlett End", with six lines and no
                                // counter change.
                                conversation = new Dialogue("You", false, true, "Amelia");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("...");
                                conversation.sentences[1] = new Sentence("...She just walked off like that.");
                                conversation.sentences[2] = new Sentence("Watching her leave did make me feel a bit guilty for just telling her to leave just like that.");
                                conversation.sentences[3] = new Sentence("I am working, and this is a work environment.");
                                conversation.sentences[4] = new Sentence("I shouldn't be feeling guilty, I'm supposed to remain professional.");
                                conversation.sentences[5] = new Sentence("I should forget about it now, there's a new customer coming.");
                                break;

                            case "Amelia Intro":
                                // A prompt whose option texts equal the labels "You want something
                                // to eat?" and "You have a lot of energy don't ya?", including the
                                // question marks. Like most prompts here, its seventh argument is
                                // "You".
                                conversation = new Dialogue("You", true, false, null, "You want something to eat?", "You have a lot of energy don't ya?", "You");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("Dang... This girl has more energy than I ever had.");
                                conversation.sentences[1] = new Sentence("She's dressed like a regular teenager with a sweatshirt and some sweatpants.");
                                conversation.sentences[2] = new Sentence("I guess she really enjoys whatever she's doing right now.");
                                conversation.sentences[3] = new Sentence("I wonder how she'll be able to handle the stresses of working later on in life.");
                                conversation.sentences[4] = new Sentence("Oh! I should probably ask her something.");
                                break;

                            case "You want something to eat?":
                                // A single line, so the array has one slot, index 0. It passes
                                // "Order", the same fourth argument that day 1's "Charlotte Intro"
                                // uses.
                                conversation = new Dialogue("You", false, false, "Order", null, null, "Amelia");

                                conversation.sentences = new Sentence[1];
                                conversation.sentences[0] = new Sentence("\"Sorry about the wait, would you like something to eat?\"");
                                break;

                            case "You have a lot of energy don't ya?":
                                // The other option of the prompt. It passes "Energy" where its
                                // sibling passes "Order"; both keep "Amelia" as the seventh
                                // argument.
                                conversation = new Dialogue("You", false, false, "Energy", null, null, "Amelia");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"You're a new face around here.\"");
                                conversation.sentences[1] = new Sentence("\"You have a lot of energy don't ya?\"");
                                break;

                            case "Pizza":
                                // Ten lines, indices 0 to 9; passes "Served" with "Amelia".
                                conversation = new Dialogue("You", false, false, "Served", null, null, "Amelia");

                                conversation.sentences = new Sentence[10];
                                conversation.sentences[0] = new Sentence("Her attitude is definitely something.");
                                conversation.sentences[1] = new Sentence("She's probably the first person I've ever met in my life with such positive energy, and I'm sorta glad she's the only one.");
                                conversation.sentences[2] = new Sentence("...Actually, I don't know why I dislike her that much.");
                                conversation.sentences[3] = new Sentence("She's only trying to make the most out of her life.");
                                conversation.sentences[4] = new Sentence("Is it from her clothing?");
                                conversation.sentences[5] = new Sentence("Is it from her attitude?");
                                conversation.sentences[6] = new Sentence("Is it from my jealousy?");
                                conversation.sentences[7] = new Sentence("...");
                                conversation.sentences[8] = new Sentence("\"Here's your pizza.\"");
                                conversation.sentences[9] = new Sentence("\"So what brings you here?\"");
                                break;

                            case "Sass":
                                // One line; passes "Dislike" with "Amelia".
                                conversation = new Dialogue("You", false, false, "Dislike", null, null, "Amelia");

                                conversation.sentences = new Sentence[1];
                                conversation.sentences[0] = new Sentence("...and now I know why I dislike her.");
                                break;

                            case "Approved":
                                // Passes "Cut Out". Its single line ends with a dash inside the
                                // quotes.
                                conversation = new Dialogue("You", false, false, "Cut Out", null, null, "Amelia");

                                conversation.sentences = new Sentence[1];
                                conversation.sentences[0] = new Sentence("\"And I'm-\"");
                                break;

                            case "Mood":
                                // The fourth argument here is the two-word "Amelia Work", unlike
                                // the one-word values in the nearby branches.
                                conversation = new Dialogue("You", false, false, "Amelia Work", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"It's easier said than done.\"");
                                conversation.sentences[1] = new Sentence("\"Work definitely makes it harder to relax and act natural.\"");
                                conversation.sentences[2] = new Sentence("\"It seems to me that you just haven't been put into a true work environment.\"");
                                break;

                            case "Yeah, it creates an interesting setting to eat in.":
                                // This label and "No, you just took it personally." both pass
                                // "Deep" and "Amelia". The comma and the final period are part of
                                // each label and must match the caller's string.
                                conversation = new Dialogue("You", false, false, "Deep", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"I mean you aren't wrong.\"");
                                conversation.sentences[1] = new Sentence("\"While I do get nervous, I try to act as normal as possible to everyone.\"");
                                conversation.sentences[2] = new Sentence("\"I think everyone enjoys talking to someone who's real to others as they are to themselves.\"");
                                break;

                            case "No, you just took it personally.":
                                conversation = new Dialogue("You", false, false, "Deep", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"You took what I said in the wrong way.\"");
                                conversation.sentences[1] = new Sentence("\"I'm only saying it in a friendly manner so we both can trust each other more.\"");
                                conversation.sentences[2] = new Sentence("\"It's why jobs like these are enjoyable, they provide more people to talk to.\"");
                                break;

                            case "Tactic":
                                // Passes "Honest" with "Amelia"; one line.
                                conversation = new Dialogue("You", false, false, "Honest", null, null, "Amelia");

                                conversation.sentences = new Sentence[1];
                                conversation.sentences[0] = new Sentence("\"I'm just being honest.\"");
                                break;

                            case "Eating your problems away!":
                                // Passes "Menu" as the fourth argument. The exclamation mark is
                                // part of the label.
                                conversation = new Dialogue("You", false, false, "Menu", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"It might be a little unhealthy, but hear me out.\"");
                                conversation.sentences[1] = new Sentence("\"In life, sometimes the best flavors can only be found in food.\"");
                                conversation.sentences[2] = new Sentence("\"I mean, some can only be found in our menu.\"");
                                break;

                            case "Amelia Ending":
                                // Third argument true, with "You" as the fourth and "Amelia Outro"
                                // as the seventh. "Amelia Outro" is a label a few cases below, so
                                // the two strings must stay equal.
                                conversation = new Dialogue("You", false, true, "You", null, null, "Amelia Outro");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"Here's your pizza.\"");
                                conversation.sentences[1] = new Sentence("\"Try not to slack off too much!\"");
                                conversation.sentences[2] = new Sentence("She must've been in a hurry as she just put the pizza slice in her mouth and left.");
                                // Raises scr_cuteGirl.weightLevel by one. "Amelia Outro" itself
                                // changes no counter, so each pass through this branch adds
                                // exactly one.
                                scr_cuteGirl.weightLevel++;
                                break;

                            case "Running away from your problems.":
                                // Passes "Running"; the final period is part of the label.
                                conversation = new Dialogue("You", false, false, "Running", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"I suppose there are times where it may be too much to comprehend.\"");
                                conversation.sentences[1] = new Sentence("\"That's when you have to back up a bit from it.\"");
                                conversation.sentences[2] = new Sentence("Not the best escapegoat, but I hope it'll do.");
                                break;

                            case "Amelia Outro":
                                // Four-argument form naming "Charlotte", with three lines.
                                conversation = new Dialogue("You", false, true, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("I watched her laugh as she walked off slowly in the distance.");
                                conversation.sentences[1] = new Sentence("She has such a weird personality that even I can't get started to understand.");
                                conversation.sentences[2] = new Sentence("As her laughter rang in my head, I heard another customer approach the counter.");
                                break;

                            case "Charlotte Intro":
                                // Day 1's "Charlotte Intro". Days 2 and 3 have their own branches
                                // under the same label, and the outer day switch picks among them.
                                conversation = new Dialogue("You", false, false, "Order", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("Out of the customers today, she already seems like the pushiest.");
                                conversation.sentences[1] = new Sentence("Dressed in a suit like that, she probably does have somewhere important to be.");
                                conversation.sentences[2] = new Sentence("\"Sure! What would you like?\"");
                                break;

                            case "Burger":
                                // Passes "Alternative". Its last line ends with a dash.
                                conversation = new Dialogue("You", false, false, "Alternative", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"As much as I would like to serve it as soon as possible, it's gonna take a bit before it's finished cooking.\"");
                                conversation.sentences[1] = new Sentence("\"It might take as long as fifteen-minutes.\"");
                                conversation.sentences[2] = new Sentence("\"Alternatively, I could create something else in less-\"");
                                break;

                            case "Wait":
                                // Day 1's "Wait" passes "Charlotte Day". Day 2 reuses the label
                                // for an unrelated prompt; the day switch keeps them apart.
                                conversation = new Dialogue("You", false, false, "Charlotte Day", null, null, "Charlotte");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("Wait... she's actually going to wait until it's finished?");
                                conversation.sentences[1] = new Sentence("Wasn't she in a hurry? Maybe our food is actually that good...?");
                                conversation.sentences[2] = new Sentence("Even watching her now, she seems really antsy.");
                                conversation.sentences[3] = new Sentence("If I had somewhere to be, going to a grill and ordering their special would be the last thing I'd do.");
                                conversation.sentences[4] = new Sentence("I guess some people have different priorities in life than others.");
                                conversation.sentences[5] = new Sentence("\"So... how's your day been going?\"");
                                break;

                            case "Fine":
                                // "Fine" passes "Nearby" as its fourth argument, and "Nearby" is
                                // also the next label. The "Nearby" branch in turn passes "Name"
                                // with "Charlotte", while "Charlotte Name" is a label further
                                // down.
                                conversation = new Dialogue("You", false, false, "Nearby", null, null, "Charlotte");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("...");
                                conversation.sentences[1] = new Sentence("\"Are you visiting or do you live nearby?\"");
                                break;

                            case "Nearby":
                                // Two lines; passes "Name" with "Charlotte", the same fourth
                                // argument as the "Address" branch uses with "Scarlett".
                                conversation = new Dialogue("You", false, false, "Name", null, null, "Charlotte");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("...");
                                conversation.sentences[1] = new Sentence("\"What's your name?\"");
                                break;

                            case "Charlotte Name":
                                // A prompt with options "You aren't forced to stay here." and "Why
                                // are you here?". Both are exact labels of the next two branches,
                                // including their apostrophe and punctuation.
                                conversation = new Dialogue("You", true, false, null, "You aren't forced to stay here.", "Why are you here?", "You");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("...");
                                conversation.sentences[1] = new Sentence("This is starting to get really sad.");
                                conversation.sentences[2] = new Sentence("If anyone was listening, they would think an interrogation was occurring.");
                                conversation.sentences[3] = new Sentence("What's up with her? Giving these short, one word answers, trying to avoid conversation.");
                                conversation.sentences[4] = new Sentence("I should try just one more time, maybe something that would force her to explain herself.");
                                break;

                            case "You aren't forced to stay here.":
                                // Both options of the prompt pass "Here" and "Charlotte", so they
                                // differ only in their lines.
                                conversation = new Dialogue("You", false, false, "Here", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"You know that no one's forcing you to stay here.\"");
                                conversation.sentences[1] = new Sentence("\"I thought you had important business to attend to.\"");
                                conversation.sentences[2] = new Sentence("\"If you're feeling uncomfortable, you're free to leave.\"");
                                break;

                            case "Why are you here?":
                                // Same constructor arguments as the branch above; three lines.
                                conversation = new Dialogue("You", false, false, "Here", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"It seems as you're not comfortable being here, you can leave.\"");
                                conversation.sentences[1] = new Sentence("\"Also, I would recommend getting that important business dealt with.\"");
                                conversation.sentences[2] = new Sentence("\"So why are you here?\"");
                                break;

                            case "Review":
                                // Day 1's "Review" passes "Service". Day 2 has its own "Review"
                                // branch under the same label.
                                conversation = new Dialogue("You", false, false, "Service", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("The grill has only been opened for around a week, and I haven't had that much time to deal with the online shenanigans.");
                                conversation.sentences[1] = new Sentence("Getting a positive review in that period is what I'd consider a win.");
                                conversation.sentences[2] = new Sentence("\"Well, you can deem whatever you found true, because I'll try to give you the best service and food you've ever gotten.\"");
                                break;

                            case "Trust":
                                // A prompt offering "Lie about burger." and "Serve burger with
                                // extra food items.", which match the two labels that follow. Its
                                // seven lines fill indices 0 to 6.
                                conversation = new Dialogue("You", true, false, null, "Lie about burger.", "Serve burger with extra food items.", "You");

                                conversation.sentences = new Sentence[7];
                                conversation.sentences[0] = new Sentence("...And what happened to the positive review?");
                                conversation.sentences[1] = new Sentence("I mean, it did bring a customer, but a negative one? Really?");
                                conversation.sentences[2] = new Sentence("...");
                                conversation.sentences[3] = new Sentence("...Wait... What's that smell?");
                                conversation.sentences[4] = new Sentence("Going back to the grill, I see that the burger I was cooking got burnt.");
                                conversation.sentences[5] = new Sentence("I don't think she's gonna have enough time to do her things if cook another one, so now I'm forced to deal with this burnt patty.");
                                conversation.sentences[6] = new Sentence("...Calm down, now's not the time to lose composure. What should I do?");
                                break;

                            case "Lie about burger.":
                                // Passes "Care" with "Charlotte"; changes no counter.
                                conversation = new Dialogue("You", false, false, "Care", null, null, "Charlotte");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("Hopefully she won't notice the burger having obvious burn marks.");
                                conversation.sentences[1] = new Sentence("I carefully put the burger in the bag and hand it to Charlotte.");
                                conversation.sentences[2] = new Sentence("\"Here's your burger.\"");
                                conversation.sentences[3] = new Sentence("\"You should go now and take care of your work.\"");
                                conversation.sentences[4] = new Sentence("\"Maybe enjoy this burger when you're more tired or at night.\"");
                                conversation.sentences[5] = new Sentence("\"The burger is completely fine and made with special care!\"");
                                break;

                            case "Serve burger with extra food items.":
                                // Passes "Food" with "Charlotte". Day 2's "Yeah." branch passes
                                // the same two values.
                                conversation = new Dialogue("You", false, false, "Food", null, null, "Charlotte");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("I mean I made a mistake, but that doesn't mean I can't recompensate for it.");
                                conversation.sentences[1] = new Sentence("While I put the burger into the bag, I loaded it with extra fries, leftover burritos, and even some pizza slices.");
                                conversation.sentences[2] = new Sentence("The cost of the burger was pretty hefty, it would be unfair not to load it with more food.");
                                conversation.sentences[3] = new Sentence("\"Sorry... I sorta burnt your burger, but I did leave some extra fries and other food items.\"");
                                conversation.sentences[4] = new Sentence("\"Hopefully you can forgive me...\"");
                                break;

                            case "CEnd":
                                // "CEnd" and "Charlotte End" both pass "Day Break" as the seventh
                                // argument, which is the label of the closing branch below. Only
                                // "Charlotte End" changes a counter.
                                conversation = new Dialogue("You", false, true, "You", null, null, "Day Break");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("After she left, I started to feel worse and worse.");
                                conversation.sentences[1] = new Sentence("We both knew I made a mistake. I should've owned up to it.");
                                conversation.sentences[2] = new Sentence("Putting my hands on my head, I got a headache from thinking about the limitless events that could've happened if I just told the truth.");
                                conversation.sentences[3] = new Sentence("I just want another chance for redemption... I'm hoping she'll be able to look past it and come back.");
                                break;

                            case "Charlotte End":
                                // Same arguments as "CEnd"; three lines.
                                conversation = new Dialogue("You", false, true, "You", null, null, "Day Break");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("That actually didn't go as bad I expected it would.");
                                conversation.sentences[1] = new Sentence("Not only that, but my conscience is cleared and I feel as the weight of the mistake has been lifted off me.");
                                conversation.sentences[2] = new Sentence("I mean, at least now I know that I'll get at least one customer next time.");
                                // scr_matureGirl.weightLevel goes up by one. "CEnd" leaves it
                                // unchanged.
                                scr_matureGirl.weightLevel++;
                                break;

                            case "Day Break":
                                // Second and third arguments false, fourth null, seventh "Store".
                                // "Store" is the same string as the location label that handles
                                // the evening scene.
                                conversation = new Dialogue("You", false, false, null, null, null, "Store");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("I'm starting to get extremely exhausted just from cooking and thinking about the people I met today.");
                                conversation.sentences[1] = new Sentence("They all had their own set of quirks and all appealed in their own way.");
                                conversation.sentences[2] = new Sentence("Closing down the shop for the night, I want to head down to the convience store to pick up a few goods.");
                                break;

                            default:
                                // Reached when choice is null or matches no label above, so a
                                // misspelled choice produces these opening lines instead of an
                                // error. Uses the four-argument form naming "Scarlett".
                                conversation = new Dialogue("You", false, true, "Scarlett");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("...And at last, I finished preparing everything.");
                                conversation.sentences[1] = new Sentence("I usually don't rely on others to help as it just might cause more problems than anything.");
                                conversation.sentences[2] = new Sentence("It will be tough, but I believe that I can overcome what's to come.");
                                conversation.sentences[3] = new Sentence("And hey! here comes my first customer!");
                                break;

                        }
                        // Leaves the location switch. C# allows no fall-through between non-empty
                        // switch sections, so every section ends with a break.
                        break;

                    case "Home":
                        // Home ignores choice completely. Any value, null included, gives the same
                        // six lines with "Grill" as the seventh argument.
                        conversation = new Dialogue("You", false, false, null, null, null, "Grill");

                        conversation.sentences = new Sentence[6];
                        conversation.sentences[0] = new Sentence("It's already time ain't it?");
                        conversation.sentences[1] = new Sentence("I've only recently opened my grill and now I'm going to actually work there.");
                        conversation.sentences[2] = new Sentence("For the last couple of days, I've let some friends run the place while I got the paperwork down, but now it's all in my hands.");
                        conversation.sentences[3] = new Sentence("No more excuses for whatever is to come.");
                        conversation.sentences[4] = new Sentence("...");
                        conversation.sentences[5] = new Sentence("I should probably head over there before it opens, so I can set up.");
                        break;

                    case "Store":
                        // Two purchase labels, with the prompt in default.
                        switch (choice)
                        {
                            case "I'm gonna buy sweets and other snacks!":
                                // Both purchase outcomes pass "Save Scene" as the seventh
                                // argument.
                                conversation = new Dialogue("You", false, false, null, null, null, "Save Scene");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("Even though it might be unhealthy, I'll get some snacks for later.");
                                conversation.sentences[1] = new Sentence("...");
                                conversation.sentences[2] = new Sentence("As I see the food gathered on the counter, I start to feel a bit guilty for taking that much.");
                                conversation.sentences[3] = new Sentence("...But it looks too good for me to change my mind.");
                                // The snack outcome raises this class's static weightLevel, which
                                // the next Start at "Home" uses to pick the sprite. Example: 0
                                // becomes 1, so sprites[1] is shown.
                                weightLevel++;
                                // Both outcomes add one to scr_settingControl.day, and the prompt
                                // in default does not. The day therefore advances only when one of
                                // the two outcome branches runs, once per run.
                                scr_settingControl.day += 1;
                                break;

                            case "I should just head home.":
                                // Same seventh argument and day increment as the snack branch,
                                // without the weight change. It has a single line at index 0.
                                conversation = new Dialogue("You", false, false, null, null, null, "Save Scene");

                                conversation.sentences = new Sentence[1];
                                conversation.sentences[0] = new Sentence("I should go home. I'm too tired to eat this junk anyway.");
                                scr_settingControl.day += 1;
                                break;

                            default:
                                // The options are listed snacks first and home second; day 2's
                                // prompt lists restraint first. The option texts must equal the
                                // two labels above exactly.
                                conversation = new Dialogue("You", true, false, null, "I'm gonna buy sweets and other snacks!", "I should just head home.", "You");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("It's been a long day.");
                                conversation.sentences[1] = new Sentence("I probably deserve to treat myself.");
                                break;

                        }
                        break;

                }

                // Ends day 1. Any day other than 1, 2 or 3 goes to the outer default.
                break;

            // Day 2 repeats day 1's layout: Grill, Home and Store.
            case 2:

                switch (scr_settingControl.location)
                {
                    case "Grill":

                        switch (choice)
                        {
                            case "Amelia Intro":
                                // Day 2's "Amelia Intro" passes "Wallet". The same label exists on
                                // each day, and only the day switch chooses among them.
                                conversation = new Dialogue("You", false, false, "Wallet", null, null, "Amelia");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("Great... Starting off the day with a customer like her.");
                                conversation.sentences[1] = new Sentence("Should I expect any more of her?");
                                conversation.sentences[2] = new Sentence("...No. That would be giving her too much credit.");
                                conversation.sentences[3] = new Sentence("I'm even more surprised that she even came back.");
                                conversation.sentences[4] = new Sentence("\"So what brings you back here? Dropped a wallet?\"");
                                conversation.sentences[5] = new Sentence("\"If so you're too late, I already cashed it out.\"");
                                break;

                            case "Sarcasm":
                                // A prompt with options "Pizza?" and "Mac n' Cheese?". Its seventh
                                // argument is "Amelia" rather than "You".
                                conversation = new Dialogue("You", true, false, null, "Pizza?", "Mac n' Cheese?", "Amelia");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("\"You've been here one day, and you're already acting like a usual.\"");
                                conversation.sentences[1] = new Sentence("So I just need to prepare her what she got yesterday...");
                                conversation.sentences[2] = new Sentence("...");
                                conversation.sentences[3] = new Sentence("...Shoot.");
                                conversation.sentences[4] = new Sentence("I fell into a deep sleep and can't remember what she ordered yesterday...");
                                conversation.sentences[5] = new Sentence("I might just have to take a shot in the dark, but I need to try and remember...");
                                break;

                            case "Mind Reading":
                                // Passes "Yesterday" with "Amelia"; five lines.
                                conversation = new Dialogue("You", false, false, "Yesterday", null, null, "Amelia");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("I was only grabbing cheese, how could she really tell what I was making?");
                                conversation.sentences[1] = new Sentence("Maybe she can really read minds... Nah, that's giving her too much credit.");
                                conversation.sentences[2] = new Sentence("...");
                                conversation.sentences[3] = new Sentence("At least she looked happy when the pizza arrived for her.");
                                conversation.sentences[4] = new Sentence("\"So what have you been doing since yesterday?\"");
                                break;

                            case "Stuff":
                                // Passes "Job"; "Amelia Job" is the label that follows.
                                conversation = new Dialogue("You", false, false, "Job", null, null, "Amelia");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("Thanks for being really descriptive.");
                                conversation.sentences[1] = new Sentence("\"So you have any jobs you do around here?\"");
                                break;

                            case "Amelia Job":
                                // Passes "Conditions"; two lines.
                                conversation = new Dialogue("You", false, false, "Conditions", null, null, "Amelia");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"I mean with a personality like yours, I think it would fit perfectly in a more social environment.\"");
                                conversation.sentences[1] = new Sentence("\"Have you even tried working under those conditions ever?\"");
                                break;

                            case "Your Work":
                                // Passes "Alone" with "Amelia"; three lines.
                                conversation = new Dialogue("You", false, false, "Alone", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"Awwww... It was just starting to get interesting, but fine.\"");
                                conversation.sentences[1] = new Sentence("\"I'm also fresh out of college as well, and I just took a gamble by opening up this place.\"");
                                conversation.sentences[2] = new Sentence("\"I don't like relying on others, so I usually work alone on this place, sometimes I let my friends run this place when I'm busy with other things.\"");
                                break;

                            case "Amelia Help":
                                // Passes "Pay"; three lines.
                                conversation = new Dialogue("You", false, false, "Pay", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"I mean with that attitude, I'm not sure if we'll get good reviews.\"");
                                conversation.sentences[1] = new Sentence("\"But who knows, maybe in the future I'll need your help with something here.\"");
                                conversation.sentences[2] = new Sentence("\"Just don't expect too much pay~\"");
                                break;

                            case "Balance":
                                // Passes "Deep", the same fourth argument as two day-1 branches.
                                conversation = new Dialogue("You", false, false, "Deep", null, null, "Amelia");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"That's pretty deep, especially coming from you.\"");
                                conversation.sentences[1] = new Sentence("\"I didn't expect people like you to have the capacity to think like that.\"");
                                break;

                            case "Forward":
                                // Passes "Unknown" with "Amelia".
                                conversation = new Dialogue("You", false, false, "Unknown", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"I guess that's a good working mindset.\"");
                                conversation.sentences[1] = new Sentence("\"Who knows? Maybe this a secret interview that's occurring.\"");
                                conversation.sentences[2] = new Sentence("She really does seem like she wants this job for reasons she's keeping unknown.");
                                break;

                            case "Let's go!":
                                conversation = new Dialogue("You", false, false, "RPS", null, null, "Amelia");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("\"Sound likes fun!\"");
                                conversation.sentences[1] = new Sentence("\"...Even though I gain absolutely nothing from this...\"");
                                conversation.sentences[2] = new Sentence("What came next was the greatest beating I've ever received in Rock, Paper, Scissors.");
                                conversation.sentences[3] = new Sentence("She immediately reached over grabbed the piece of pizza and ate it.");
                                break;

                            case "No... I get nothing out of it.":
                                // Three lines; changes no counter.
                                conversation = new Dialogue("You", false, false, "No", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"Financially-wise, it isn't a good idea to put my food out for some silly gambling session.\"");
                                conversation.sentences[1] = new Sentence("\"Also, I'm technically working right now, and it would look really unprofessional.\"");
                                conversation.sentences[2] = new Sentence("\"So no, that challenge ain't gonna happen.\"");
                                break;

                            case "Challenge":
                                // Passes "Salt" with "Amelia".
                                conversation = new Dialogue("You", false, false, "Salt", null, null, "Amelia");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"Yay... Just gained respect just by a little bit more.\"");
                                conversation.sentences[1] = new Sentence("In all honesty, I was more salty and tilted than anything.");
                                break;

                            case "Amelia End":
                                // Four-argument form naming "Charlotte", as "Judging" also does.
                                conversation = new Dialogue("You", false, true, "Charlotte");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("She had a little skip in her walk going out of the grill.");
                                conversation.sentences[1] = new Sentence("It's fun having her around, it kind of helps the atmosphere.");
                                conversation.sentences[2] = new Sentence("...Maybe if she's serious about the job, I could hire her...");
                                conversation.sentences[3] = new Sentence("I have to push that to the side right now, there's someone else here.");
                                // A second scr_cuteGirl.weightLevel increment, after day 1's
                                // "Amelia Ending". Taking both branches gives +2 from this method.
                                // "Judging" adds nothing.
                                scr_cuteGirl.weightLevel++;
                                break;

                            case "Judging":
                                // Same constructor call as "Amelia End" but with no counter
                                // change.
                                conversation = new Dialogue("You", false, true, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("Even though she was leaving and said she wasn't judging, I could tell she was disappointed.");
                                conversation.sentences[1] = new Sentence("It's not my fault. I have to hold myself to work standards and it really could affect my reputation around here.");
                                conversation.sentences[2] = new Sentence("There's someone else here, I should probably keep up the same standards with this one as well.");
                                break;

                            case "Charlotte Intro":
                                // Day 2's "Charlotte Intro" passes "Burger", which on day 1 is
                                // itself a label.
                                conversation = new Dialogue("You", false, false, "Burger", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"Welcome back!\"");
                                conversation.sentences[1] = new Sentence("\"Don't worry I'll try not to mess up your burger this time.\"");
                                conversation.sentences[2] = new Sentence("\"I'll be sure to pay close attention the whole time.\"");
                                break;

                            case "Review":
                                // Day 2's "Review" passes "Day" with "Charlotte".
                                conversation = new Dialogue("You", false, false, "Day", null, null, "Charlotte");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("I'm not sure if something can be burnt and taste good...");
                                conversation.sentences[1] = new Sentence("...At least that's what Gordon Ramsay would say.");
                                conversation.sentences[2] = new Sentence("Either way, it's good at least the customer enjoyed the food yesterday.");
                                conversation.sentences[3] = new Sentence("\"So how's your day been so far?\"");
                                break;

                            case "Questions":
                                // Passes "Controversial"; two lines.
                                conversation = new Dialogue("You", false, false, "Controversial", null, null, "Charlotte");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("I've only asked her one question today, I don't think that's too much.");
                                conversation.sentences[1] = new Sentence("Yeah sure, as long as the questions aren't controversial.");
                                break;

                            case "Genuine":
                                // Passes "Polite" with "Charlotte".
                                conversation = new Dialogue("You", false, false, "Polite", null, null, "Charlotte");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"True or not, it's really not that polite to be asking those sort of questions.\"");
                                conversation.sentences[1] = new Sentence("\"I would rather be friends with a person I don't truly know than sending them off.\"");
                                break;

                            case "Assuming":
                                // "Assuming" and "Flow" build identical Dialogues with identical
                                // lines, both passing "Conscience". An edit to one is not picked
                                // up by the other.
                                conversation = new Dialogue("You", false, false, "Conscience", null, null, "Charlotte");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"Despite the current world, I still believe in the good in humanity.\"");
                                conversation.sentences[1] = new Sentence("\"I've never been personally backstabbed; but even so, I would still believe in their good conscience.\"");
                                break;

                            case "Flow":
                                // Same constructor call and the same two strings as "Assuming".
                                conversation = new Dialogue("You", false, false, "Conscience", null, null, "Charlotte");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"Despite the current world, I still believe in the good in humanity.\"");
                                conversation.sentences[1] = new Sentence("\"I've never been personally backstabbed; but even so, I would still believe in their good conscience.\"");
                                break;

                            case "The future is in our own hands.":
                                // Passes "Change"; the final period is part of the label.
                                conversation = new Dialogue("You", false, false, "Change", null, null, "Charlotte");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("\"Everything you do now will no doubt change the future.\"");
                                conversation.sentences[1] = new Sentence("\"I think even the little things such as coming here or changing what you wear.\"");
                                conversation.sentences[2] = new Sentence("\"Those little things can add up to either a positive or negative outcome.\"");
                                conversation.sentences[3] = new Sentence("\"At least that's what I think.\"");
                                break;

                            case "Our fates are set.":
                                // Passes "Fate"; the final period is part of the label.
                                conversation = new Dialogue("You", false, false, "Fate", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"Everything we do now is just following the path that's set for us.\"");
                                conversation.sentences[1] = new Sentence("\"We might believe we have free will, but our actions can be predicted up to seven seconds beforehand.\"");
                                conversation.sentences[2] = new Sentence("\"...I think. That's something I read somewhere.\"");
                                break;

                            case "Yeah.":
                                // "Yeah." passes "Food" and "Nah." passes "Lifestyle". The period
                                // is part of each label.
                                conversation = new Dialogue("You", false, false, "Food", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"I think everyone would agree with that.\"");
                                conversation.sentences[1] = new Sentence("\"We all need breaks sooner or later, we can't always live up to the expectations.\"");
                                conversation.sentences[2] = new Sentence("\"Should I whip up more food for you?\"");
                                break;

                            case "Nah.":
                                // Three lines; changes no counter.
                                conversation = new Dialogue("You", false, false, "Lifestyle", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"That's not the right way to live.\"");
                                conversation.sentences[1] = new Sentence("\"There are many other ways to cope with stress that are more inexpensive.\"");
                                conversation.sentences[2] = new Sentence("\"I might not really have that much influence over you, but I can tell you that I try not to live that way.\"");
                                break;

                            case "Left":
                                // "Left" and "Right" both pass "Wait" as the seventh argument,
                                // which is the label of the day-2 prompt below. Only "Right"
                                // changes a counter.
                                conversation = new Dialogue("You", false, true, "You", null, null, "Wait");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("Did I say something wrong?");
                                conversation.sentences[1] = new Sentence("She seemed a bit more upset than I expected.");
                                conversation.sentences[2] = new Sentence("...");
                                conversation.sentences[3] = new Sentence("This is a bit of a problem but I'll reflect later, now's not the time.");
                                conversation.sentences[4] = new Sentence("...");
                                break;

                            case "Right":
                                // Same arguments as "Left"; four lines.
                                conversation = new Dialogue("You", false, true, "You", null, null, "Wait");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("After she ate and left, I wondered why she always acts so mysterious.");
                                conversation.sentences[1] = new Sentence("I always wonder what people are really like and what will make them open up.");
                                conversation.sentences[2] = new Sentence("Well I shouldn't be too deep in thought right now, I should be looking for more customers.");
                                conversation.sentences[3] = new Sentence("...");
                                // Raises scr_matureGirl.weightLevel. Together with day 1's
                                // "Charlotte End", this method adds up to 2. Day 3 tests
                                // scr_matureGirl.trustLevel, not this counter.
                                scr_matureGirl.weightLevel++;
                                break;

                            case "Wait":
                                // Day 2's "Wait": a prompt whose options equal the next two
                                // labels, commas and periods included.
                                conversation = new Dialogue("You", true, false, null, "Yes, drop off some food.", "No, keep the grill open.", "You");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("...");
                                conversation.sentences[1] = new Sentence("It's almost closing time, and there's only been two people here.");
                                conversation.sentences[2] = new Sentence("I can't help but think about that one girl, Scarlett.");
                                conversation.sentences[3] = new Sentence("She sort of had a break down in the restaurant, and I'm not sure if she's ok or not.");
                                conversation.sentences[4] = new Sentence("I mean... no one seems to be coming in, should I close down early and drop off some food at her place?");
                                break;

                            case "Yes, drop off some food.":
                                // Seventh argument "Store" in both outcomes, the same string as
                                // the location label.
                                conversation = new Dialogue("You", false, false, null, null, null, "Store");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("Just to be nice, I should leave a little food for her to enjoy.");
                                conversation.sentences[1] = new Sentence("Who knows what's going on with her?");
                                conversation.sentences[2] = new Sentence("After packing some extra noodles, I started heading down to her house.");
                                conversation.sentences[3] = new Sentence("I closed down the store early, but that was fine since I doubt anyone else was coming.");
                                conversation.sentences[4] = new Sentence("...");
                                // The "Yes" outcome raises both scr_shyGirl counters by one.
                                scr_shyGirl.weightLevel++;
                                // Day 3's "Scarlett" case tests this counter with > 0. Example:
                                // starting from 0, this branch leaves 1 and passes the test, while
                                // the "No" branch leaves -1 and fails it.
                                scr_shyGirl.trustLevel++;
                                break;

                            case "No, keep the grill open.":
                                // The other outcome; same seventh argument "Store".
                                conversation = new Dialogue("You", false, false, null, null, null, "Store");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("Despite how strongly I felt about going over, I had to realize I'm now a business owner.");
                                conversation.sentences[1] = new Sentence("I can't just leave on shift and not serve a potential customer.");
                                conversation.sentences[2] = new Sentence("She'll probably end up coming back tomorrow or something.");
                                conversation.sentences[3] = new Sentence("...");
                                // Lowers the same counter the "Yes" outcome raises. These two
                                // lines are the only changes to scr_shyGirl.trustLevel in this
                                // method.
                                scr_shyGirl.trustLevel--;
                                break;

                            default:
                                // Day 2's opening narration, reached on a null or unmatched
                                // choice; four-argument form naming "Amelia".
                                conversation = new Dialogue("You", false, true, "Amelia");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("While preparing for the upcoming day, I couldn't help but poke at my body.");
                                conversation.sentences[1] = new Sentence("I wasn't really sure if the extra weight was in my head or actually real.");
                                conversation.sentences[2] = new Sentence("I couldn't think of anything else besides that until I saw someone approach the counter.");
                                conversation.sentences[3] = new Sentence("\"Welcome to the Swell Grill!\"");
                                break;
                        }

                        break;
                    case "Home":
                        // Home on day 2: eight lines, choice ignored, seventh argument "Grill".
                        conversation = new Dialogue("You", false, false, null, null, null, "Grill");

                        conversation.sentences = new Sentence[8];
                        conversation.sentences[0] = new Sentence("...Man...");
                        conversation.sentences[1] = new Sentence("...Yesterday was really exhausting for all the work I was doing.");
                        conversation.sentences[2] = new Sentence("It's not the time to be lazy and just idle around.");
                        conversation.sentences[3] = new Sentence("I have to open up the restaurant so more people can enjoy their food.");
                        conversation.sentences[4] = new Sentence("...");
                        conversation.sentences[5] = new Sentence("Looking at my self in the mirror, I feel as if I put on some weight.");
                        conversation.sentences[6] = new Sentence("True or not, it doesn't matter right now.");
                        conversation.sentences[7] = new Sentence("I need to go the restaurant before I'm too late! The weight can wait!");
                        break;

                    case "Store":
                        // Same shape as day 1's store: two outcomes, with the prompt in default.
                        switch (choice)
                        {
                            case "Reward yourself with treats.":
                                // Passes "Save Scene", like both day-1 store outcomes.
                                conversation = new Dialogue("You", false, false, null, null, null, "Save Scene");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("I've been giving myself less credit for the work I'm doing.");
                                conversation.sentences[1] = new Sentence("Running an entire restaurant by myself isn't something you'll find everyday");
                                conversation.sentences[2] = new Sentence("...");
                                conversation.sentences[3] = new Sentence("I felt as I grabbed one too many treats, but I deserve to treat myself like this once in a while.");
                                conversation.sentences[4] = new Sentence("...Wait, did I do this yesterday?");
                                conversation.sentences[5] = new Sentence("I totally forgot, but I'm already checking out, so there's no point in going back now.");
                                // Raises weightLevel. If day 1's snack branch also ran, the
                                // counter reaches 2 here, and the next Start at "Home" shows
                                // sprites[2].
                                weightLevel++;
                                scr_settingControl.day += 1;
                                break;

                            case "Hold your promises.":
                                conversation = new Dialogue("You", false, false, null, null, null, "Save Scene");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("I have to hold myself back, I need to be in shape if I have to run the restaurant.");
                                conversation.sentences[1] = new Sentence("I should get out before my temptations take hold of me.");
                                // The day advances in both outcomes, so either choice moves the
                                // day from 2 to 3 in scr_settingControl.day.
                                scr_settingControl.day += 1;
                                break;

                            default:
                                // The options are listed restraint first and treats second. They
                                // must equal the two labels above exactly.
                                conversation = new Dialogue("You", true, false, null, "Hold your promises.", "Reward yourself with treats.", "You");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("It's been another long and taxing day.");
                                conversation.sentences[1] = new Sentence("I know I told myself to cut the sweets to lose some weight, but can I really hold back?");
                                break;

                        }
                        break;
                }

                break;

            // Day 3 has only Grill and Home. "Store" on day 3 returns the empty Dialogue built at
            // the top.
            case 3:

                switch (scr_settingControl.location)
                {
                    case "Grill":

                        // Day 3's labels include three trust checks ("Charlotte", "Scarlett",
                        // "Amelia"), the hire branches that add to hireNum, the "END" tally and
                        // the ending texts.
                        switch (choice)
                        {
                            // Branches on scr_matureGirl.trustLevel. > 0 means at least 1, so 0
                            // and negative values take the else branch. This method only reads
                            // that counter and never changes it.
                            case "Charlotte":
                                if (scr_matureGirl.trustLevel > 0)
                                {
                                    // Four-argument form naming "Charlotte"; two lines.
                                    conversation = new Dialogue("You", false, true, "Charlotte");

                                    conversation.sentences = new Sentence[2];
                                    conversation.sentences[0] = new Sentence("...");
                                    conversation.sentences[1] = new Sentence("While I was dozing off, I hear someone sit down on one of the seats.");
                                }
                                else
                                {
                                    // The seventh argument equals the label "Scarlett" below, the
                                    // next trust check. If that is passed as the next choice,
                                    // "Hire her." is not, and hireNum gets no +1.
                                    conversation = new Dialogue("You", false, true, "You", null, null, "Scarlett");

                                    conversation.sentences = new Sentence[7];
                                    conversation.sentences[0] = new Sentence("It's been really quiet lately.");
                                    conversation.sentences[1] = new Sentence("Without anything to do, I only could reflect on the people who actually came here before.");
                                    conversation.sentences[2] = new Sentence("That one really antsy person, Charlotte I believe.");
                                    conversation.sentences[3] = new Sentence("I'm not sure what's her problem with other people or what she holds against them.");
                                    conversation.sentences[4] = new Sentence("Well, it seems as she hasn't came yet.");
                                    conversation.sentences[5] = new Sentence("Who knows, maybe she won't even come.");
                                    conversation.sentences[6] = new Sentence("...");
                                }
                                break;

                            // Day 3's "Charlotte Intro" passes "Intro".
                            case "Charlotte Intro":
                                conversation = new Dialogue("You", false, false, "Intro", null, null, "Charlotte");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"It's great to see you back!\"");
                                conversation.sentences[1] = new Sentence("\"I was dozing off for a bit due to the lack of customers.\"");
                                conversation.sentences[2] = new Sentence("\"That's why it's always great when we see customers like you.\"");
                                break;

                            case "Job":
                                // Passes "Huh"; a single line.
                                conversation = new Dialogue("You", false, false, "Huh", null, null, "Charlotte");

                                conversation.sentences = new Sentence[1];
                                conversation.sentences[0] = new Sentence("\"Huh?\"");
                                break;

                            case "Hire her.":
                                // "Hire her." adds 1 to hireNum, and "Sorry, but no." adds
                                // nothing.
                                conversation = new Dialogue("You", false, false, "Hired", null, null, "Charlotte");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("\"You're right that we aren't hiring at the moment.\"");
                                conversation.sentences[1] = new Sentence("\"In fact, you really did catch me off guard.\"");
                                conversation.sentences[2] = new Sentence("\"But I think it would be nice to have you working here.\"");
                                conversation.sentences[3] = new Sentence("\"Just take it as an extended way to say that you're hired.\"");
                                conversation.sentences[4] = new Sentence("\"Come back later and I'll give a tour of the place.\"");
                                // Adds the 1 in the sum. Running this branch twice gives 2, which
                                // no "END" case lists, so the tally falls to its default.
                                hireNum++;
                                break;

                            case "Sorry, but no.":
                                // Passes "Fired"; leaves hireNum unchanged.
                                conversation = new Dialogue("You", false, false, "Fired", null, null, "Charlotte");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"I don't this place is ready just yet for you.\"");
                                conversation.sentences[1] = new Sentence("\"Sorry, but maybe at a later time when I'm ready for newcomers.\"");
                                break;

                            // The same pattern as "Charlotte", but using scr_shyGirl.trustLevel,
                            // the counter that day 2's food prompt moves by +1 or -1.
                            case "Scarlett":
                                if (scr_shyGirl.trustLevel > 0)
                                {
                                    conversation = new Dialogue("You", false, true, "Scarlett");

                                    conversation.sentences = new Sentence[2];
                                    conversation.sentences[0] = new Sentence("As I was remembering Charlotte, I saw someone enter.");
                                    conversation.sentences[1] = new Sentence("Someone who was similar but different at the same time.");
                                }
                                else
                                {
                                    // The else branch passes "Amelia", the label of the next trust
                                    // check.
                                    conversation = new Dialogue("You", false, true, "You", null, null, "Amelia");

                                    conversation.sentences = new Sentence[7];
                                    conversation.sentences[0] = new Sentence("As more time passed, Charlotte reminded me of that girl I saw on my first day that hasn't came back since.");
                                    conversation.sentences[1] = new Sentence("A girl who seemed more scared of the world than anyone else here.");
                                    conversation.sentences[2] = new Sentence("...Scarlett...");
                                    conversation.sentences[3] = new Sentence("I'm not sure what's up with her now, but hopefully she's fine.");
                                    conversation.sentences[4] = new Sentence("I would never think that the first customer to not come back would be the first one.");
                                    conversation.sentences[5] = new Sentence("I guess I really can't control others...");
                                    conversation.sentences[6] = new Sentence("...");
                                }

                                break;

                            case "Accept.":
                                // "Accept." passes "Hire", while the other two hire branches pass
                                // "Hired".
                                conversation = new Dialogue("You", false, false, "Hire", null, null, "Scarlett");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("It's amazing that you were able to live life with a defecit such as yours.");                        
                                conversation.sentences[1] = new Sentence("Is that why you said you didn't like work, and how the instructions just go by your head?.");                        
                                conversation.sentences[2] = new Sentence("It doesn't matter, as your welcome onboard!");
                                conversation.sentences[3] = new Sentence("I'm hosting a tour later today, so if you would come back, it would be much appreciated.");
                                // Adds 3. Example: if "Hire her." ran earlier, hireNum becomes 1 +
                                // 3 = 4.
                                hireNum += 3;
                                break;

                            case "Decline.":
                                // Passes "Fire"; adds nothing.
                                conversation = new Dialogue("You", false, false, "Fire", null, null, "Scarlett");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("As much as I am honored to recieve your invitation, I don't think you are work ready.");
                                conversation.sentences[1] = new Sentence("It's really hard to be working under your conditions and it would be better if you did something else.");
                                conversation.sentences[2] = new Sentence("I'm sorry but I can't really accept your gratitude.");
                                break;

                            case "Amelia":
                                // Reads scr_cuteGirl.trustLevel, which this method never changes.
                                if (scr_cuteGirl.trustLevel > 0)
                                {
                                    conversation = new Dialogue("You", false, true, "Amelia");

                                    conversation.sentences = new Sentence[2];
                                    conversation.sentences[0] = new Sentence("...With that, time started to pass much faster than I thought.");
                                    conversation.sentences[1] = new Sentence("A bit of time later, my most mysterious customer arrived.");
                                }
                                else
                                {
                                    // The else branch passes "END" directly, so the tally can run
                                    // without the +5 for Amelia.
                                    conversation = new Dialogue("You", false, true, "You", null, null, "END");

                                    conversation.sentences = new Sentence[6];
                                    conversation.sentences[0] = new Sentence("...");
                                    conversation.sentences[1] = new Sentence("...Then came the thought of the girl with such energy that even I couldn't keep up with.");
                                    conversation.sentences[2] = new Sentence("I'm not even sure if she thought positively of the world, but she never seemed to miss a beat.");
                                    conversation.sentences[3] = new Sentence("Who knows what's up with her now... Amelia...");
                                    conversation.sentences[4] = new Sentence("A confusing person, but maybe she was just like everyone else, but refused to let it take her life over.");
                                    conversation.sentences[5] = new Sentence("Whatever it might be, I'll let live her life, and I'll live mine.");
                                }                      
                                break;

                            case "Amelia Intro":
                                // Day 3's "Amelia Intro" passes "Work".
                                conversation = new Dialogue("You", false, false, "Work", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"Hey, what's up.\"");
                                conversation.sentences[1] = new Sentence("\"I'm a bit tired right now, but did you come here for a job?\"");
                                conversation.sentences[2] = new Sentence("Wait... Did I say job or food?");
                                break;

                            case "No, it's all fine.":
                                conversation = new Dialogue("You", false, false, "Hired", null, null, "Amelia");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("\"...Nothing's wrong, I just dozed off for a moment.\"");
                                conversation.sentences[1] = new Sentence("\"I'm doing a tour in just a couple of hours, so you can come back later.\"");
                                conversation.sentences[2] = new Sentence("\"Try not to die from a sugar overdose or forget.\"");
                                // Adds 5. Example: with only this hire, hireNum is 5, the Amelia
                                // solo case. With all three, it is 1 + 3 + 5 = 9.
                                hireNum += 5;
                                break;

                            case "Yeah, I meant to take your order.":
                                conversation = new Dialogue("You", false, false, "Fired", null, null, "Amelia");

                                conversation.sentences = new Sentence[2];
                                conversation.sentences[0] = new Sentence("\"...Sorry I actually wasn't offering a job...\"");
                                conversation.sentences[1] = new Sentence("\"...I was just a bit tired from work and it accidentally slipped from my mouth.\"");
                                break;

                            case "GAE":
                                // "GAE" and "BAE" both pass "END" as the seventh argument. Neither
                                // changes hireNum.
                                conversation = new Dialogue("You", false, true, "You", null, null, "END");

                                conversation.sentences = new Sentence[3];
                                conversation.sentences[0] = new Sentence("She looked happier than the other times when she came.");
                                conversation.sentences[1] = new Sentence("Despite it being a slip up, I guess it worked out for everyone.");
                                conversation.sentences[2] = new Sentence("Now I just wait until the tour...");

                                break;

                            case "BAE":
                                // Four lines; same constructor arguments as "GAE".
                                conversation = new Dialogue("You", false, true, "You", null, null, "END");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("I couldn't help but think that she was lying to herself more than anyone here.");
                                conversation.sentences[1] = new Sentence("She was visibly upset, to the point where it was really obvious.");
                                conversation.sentences[2] = new Sentence("I felt a bit guilty but I can't hold it against me for an honest mistake...");
                                conversation.sentences[3] = new Sentence("...");
                                break;

                            // The tally only reads hireNum; it does not reset it.
                            case "END":
                                // 1, 3 and 5 are single hires. 4 is 1+3, 6 is 1+5, 8 is 3+5, and 9
                                // is all three. Zero, and any sum not listed, such as 2 or 7 from
                                // a repeated hire, goes to default.
                                switch (hireNum)
                                {
                                    // The solo cases pass "Solo Ending" as the seventh argument,
                                    // the label below. The fourth argument names who was hired.
                                    case 1:
                                        conversation = new Dialogue("You", false, true, "Charlotte", null, null, "Solo Ending");

                                        conversation.sentences = new Sentence[5];                      
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...This is it...");
                                        conversation.sentences[2] = new Sentence("...Out of everyone who came here, Charlotte was the one to be hired...");
                                        conversation.sentences[3] = new Sentence("...Despite having a scary look sometimes, she was scared of people...");
                                        conversation.sentences[4] = new Sentence("...Her paranoia left her more isolated than anyone else...");                                       
                                        break;

                                    // Sum 3: "Accept." alone, with six lines.
                                    case 3:
                                        conversation = new Dialogue("You", false, true, "Scarlett", null, null, "Solo Ending");

                                        conversation.sentences = new Sentence[6];
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...So this is how it ends...");
                                        conversation.sentences[2] = new Sentence("...Scarlett managed to be the one to be hired out of everyone...");
                                        conversation.sentences[3] = new Sentence("...She only came here only once, but that one time it seems she had created a special connection...");
                                        conversation.sentences[4] = new Sentence("...Her memory might not be the best, but she seems really dedicated...");
                                        conversation.sentences[5] = new Sentence("...She might be the one and only new staff member for a long time...");
                                        break;

                                    // Sum 5: the Amelia hire alone, with seven lines.
                                    case 5:
                                        conversation = new Dialogue("You", false, true, "Amelia", null, null, "Solo Ending");

                                        conversation.sentences = new Sentence[7];
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...Out of the available options, Amelia was the one to be chosen by mistake...");
                                        conversation.sentences[2] = new Sentence("...Maybe it wasn't a mistake...");
                                        conversation.sentences[3] = new Sentence("...Maybe it was fate...");  
                                        conversation.sentences[4] = new Sentence("...She was the strangest one out of the bunch and it seems as her personality can change at any time...");   
                                        conversation.sentences[5] = new Sentence("...It might've been due to her insecurity...");
                                        conversation.sentences[6] = new Sentence("...She could've faked her personality just to be more accepted...");
                                        break;

                                    // The pair cases and the full case use the four-argument form
                                    // with a combined name, and they have no seventh argument.
                                    case 4:
                                        conversation = new Dialogue("You", false, true, "Charlotte and Scarlett");

                                        conversation.sentences = new Sentence[5];
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...So this is it...");
                                        conversation.sentences[2] = new Sentence("...Both Scarlett and Charlotte managed to pull off a job...");
                                        conversation.sentences[3] = new Sentence("...They both seem scared of the world, while they still want to make friends...");
                                        conversation.sentences[4] = new Sentence("...Hopefully I can close this barrier and connect them together...");
                                        break;

                                    // Sum 6 = 1 + 5: Charlotte's and Amelia's hires.
                                    case 6:
                                        conversation = new Dialogue("You", false, true, "Charlotte and Amelia");

                                        conversation.sentences = new Sentence[4];
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...It's really mentally exhausting...");
                                        conversation.sentences[2] = new Sentence("...The two people who constantly came, Charlotte and Amelia, are now official members of this grill...");
                                        conversation.sentences[3] = new Sentence("...Their personalities might definitely clash, but I think they will learn to like and trust each other...");
                                        break;

                                    // Sum 8 = 3 + 5.
                                    case 8:
                                        conversation = new Dialogue("You", false, true, "Amelia and Scarlett");

                                        conversation.sentences = new Sentence[5];
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...Wow...");
                                        conversation.sentences[2] = new Sentence("...Scarlett and Amelia are now going to be working together...");
                                        conversation.sentences[3] = new Sentence("...While I think I know one of them, I actually feel as if I don't know them...");
                                        conversation.sentences[4] = new Sentence("...These upcoming events will help me learn more about them both and I hope I can call it a success...");
                                        break;

                                    // Sum 9 = 1 + 3 + 5, every hire taken.
                                    case 9:
                                        conversation = new Dialogue("You", false, true, "Everyone");

                                        conversation.sentences = new Sentence[7];
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...What a day...");
                                        conversation.sentences[2] = new Sentence("...Everyone who came here before is now a member of this grill...");
                                        conversation.sentences[3] = new Sentence("...They all isolate themselves from everyone else because they don't feel safe around others...");
                                        conversation.sentences[4] = new Sentence("...They mask and hide to save themselves the trouble...");
                                        conversation.sentences[5] = new Sentence("...I have the power to connect them and motivate them to work harder...");
                                        conversation.sentences[6] = new Sentence("...I believe this is the dream team...");
                                        break;

                                    // No hires, or an unlisted sum. The third argument is false
                                    // and the seventh is "Menu", as in the ending branches below.
                                    default:
                                        conversation = new Dialogue("You", false, false, null, null, null, "Menu");

                                        conversation.sentences = new Sentence[8];
                                        conversation.sentences[0] = new Sentence("...");
                                        conversation.sentences[1] = new Sentence("...It feels really empty in here...");
                                        conversation.sentences[2] = new Sentence("...or is it just my imagination?");
                                        conversation.sentences[3] = new Sentence("At a time like this, where I feel more lonelier than anyone I've ever met, I turned everyone away.");
                                        conversation.sentences[4] = new Sentence("No one to lean back on...");
                                        conversation.sentences[5] = new Sentence("Sure I have other friends, but they move from place to place and things change.");
                                        conversation.sentences[6] = new Sentence("...");
                                        conversation.sentences[7] = new Sentence("...I'm not sure if I would call this the best week...");
                                        break;

                                }

                                break;

                            // This label and the four ending labels below all pass null for the
                            // fourth argument and "Menu" for the seventh.
                            case "Solo Ending":
                                conversation = new Dialogue("You", false, false, null, null, null, "Menu");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("As I gave her the tour, I remember that this is how this restaurant will run for the next few years.");
                                conversation.sentences[1] = new Sentence("There will be some rough areas, but I'm sure there will be some great and fun times.");
                                conversation.sentences[2] = new Sentence("I couldn't help but think about how this would've ended up with the other two girls, but this is how I wanted it to end.");
                                conversation.sentences[3] = new Sentence("...I really don't know how I feel, but I know that only time can tell.");
                                break;

                            case "SC Ending":
                                // "SC Ending", "AS Ending" and "CA Ending" each end with the same
                                // final sentence about missing someone. An edit to that line must
                                // be repeated in each.
                                conversation = new Dialogue("You", false, false, null, null, null, "Menu");

                                conversation.sentences = new Sentence[6];
                                conversation.sentences[0] = new Sentence("\"Guys, don't worry. You're both hired here.\"");
                                conversation.sentences[1] = new Sentence("\"You might not trust each other, but trust me, you both are more alike than you think.\"");
                                conversation.sentences[2] = new Sentence("So this is how the restaurant will be ran for the next couple of years.");
                                conversation.sentences[3] = new Sentence("I'm sure that they'll soon understand each other and we'll create a close bond with each other.");
                                conversation.sentences[4] = new Sentence("But for some reason, I feel as if I'm missing something or someone.");
                                conversation.sentences[5] = new Sentence("I can't really remember; but, is this how I like it?");
                                break;

                            case "AS Ending":
                                // Five lines, indices 0 to 4.
                                conversation = new Dialogue("You", false, false, null, null, null, "Menu");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("\"Well, it is nice to know who you're going to be working with.\"");
                                conversation.sentences[1] = new Sentence("\"Let's all make it a good one!\"");
                                conversation.sentences[2] = new Sentence("They seem to mutually respect each other, without any words being exchanged at the moment.");
                                conversation.sentences[3] = new Sentence("I tried to enjoy the event; but for some reason, I feel as if I'm missing something or someone.");
                                conversation.sentences[4] = new Sentence("I can't really remember; but, is this how I like it?");
                                break;

                            case "CA Ending":
                                // Five lines; shares its last two sentences with "AS Ending".
                                conversation = new Dialogue("You", false, false, null, null, null, "Menu");

                                conversation.sentences = new Sentence[5];
                                conversation.sentences[0] = new Sentence("Charlotte seemed to get stressed upon hearing that, but I think she understood the fun nature of Amelia.");
                                conversation.sentences[1] = new Sentence("There was no real beef and that it was going to be interesting for the future.");
                                conversation.sentences[2] = new Sentence("I was really happy that everyone was going to get used to each other.");
                                conversation.sentences[3] = new Sentence("But for some reason, I feel as if I'm missing something or someone.");
                                conversation.sentences[4] = new Sentence("I can't really remember; but, is this how I like it?");
                                break;

                            case "Good Ending":
                                // Eight lines, indices 0 to 7.
                                conversation = new Dialogue("You", false, false, null, null, null, "Menu");

                                conversation.sentences = new Sentence[8];
                                conversation.sentences[0] = new Sentence("\"I don't think that at all.\"");
                                conversation.sentences[1] = new Sentence("\"While all of you may think you aren't like each other, you all share the same traits that bring us together.\"");
                                conversation.sentences[2] = new Sentence("\"Even if it might take more time than others, we'll all get along just fine in the long run.\"");
                                conversation.sentences[3] = new Sentence("\"I really hope that we can all make this grill prosper and make ourselves grow (as a person... maybe physically as well).\"");
                                conversation.sentences[4] = new Sentence("This is how I would imagine a friend group would be like.");
                                conversation.sentences[5] = new Sentence("I can only hope that there won't be anything to hold us back, as this is what I wan-");
                                conversation.sentences[6] = new Sentence("No.");
                                conversation.sentences[7] = new Sentence("What we all want.");
                                break;

                            default:
                                // Day 3's opening on a null or unmatched choice. The seventh
                                // argument "Charlotte" is the label of the first trust check.
                                conversation = new Dialogue("You", false, true, "You", null, null, "Charlotte");

                                conversation.sentences = new Sentence[4];
                                conversation.sentences[0] = new Sentence("After preparing myself and my station, I only had to wait now.");
                                conversation.sentences[1] = new Sentence("Despite doing as much as possible, I can only go so far solo.");
                                conversation.sentences[2] = new Sentence("I have to rely on other people coming in and buying things, so I'm actually never working alone.");
                                conversation.sentences[3] = new Sentence("...Waiting...");
                                break;
                        }

                        break;

                    // Home on day 3: eight lines, choice ignored, seventh argument "Grill".
                    case "Home":
                        conversation = new Dialogue("You", false, false, null, null, null, "Grill");

                        conversation.sentences = new Sentence[8];
                        conversation.sentences[0] = new Sentence("...ughhh...");
                        conversation.sentences[1] = new Sentence("...I feel as yesterday was harder than the day before it.");
                        conversation.sentences[2] = new Sentence("I guess it's way harder than I thought to run a restaurant solo.");
                        conversation.sentences[3] = new Sentence("It's on me for thinking that I could take on this role.");
                        conversation.sentences[4] = new Sentence("...");
                        conversation.sentences[5] = new Sentence("I'm still happy with how it's running; but, I just feel as if I need some extra help.");
                        conversation.sentences[6] = new Sentence("I need to stop focusing on that, it's only one more day before my little break.");
                        conversation.sentences[7] = new Sentence("...as I mean it's the weekend...");
                        break;

                }

                break;

            // Any other day skips every inner switch and returns the empty Dialogue.
            default:

                break;

        }

        // Returns the single Dialogue built on the path taken. Any static counter or hireNum
        // change made above has already happened when the caller receives it.
        return conversation;
    }
}
