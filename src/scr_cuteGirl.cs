/*
 * Supplies one character's scripted lines and drives her on-screen portrait. ImportConversation
 * maps a day number and an optional choice key to a newly built Dialogue whose Sentences may carry
 * emotion tags, and some branches also move the static trustLevel. ChangeEmotion starts a
 * coroutine that raises the Animator's "Change" flag, swaps the sprite picked by emotion tag and
 * the static weightLevel, then lowers the flag. Fade shows or hides the whole object and does
 * nothing unless its caller runs it as a coroutine. Both statics are shared by every instance and
 * keep their values until code changes them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class scr_cuteGirl : MonoBehaviour
{
    /// <summary>
    /// Index into normalSprs, poutingSprs and smugSprs inside AnimationSwitch, so it must stay
    /// within the arrays' bounds, 0 to 2 at the initialised length of 3, or the sprite lookup
    /// throws IndexOutOfRangeException. Being static, one value applies to every instance of this
    /// class.
    /// </summary>
    public static int weightLevel = 0;
    /// <summary>
    /// Three parallel sprite sets, one per emotion tag, each indexed by weightLevel. The
    /// initialisers size them to 3, but arrays serialized through the Inspector replace these, so
    /// the usable range of weightLevel follows whatever length is assigned there.
    /// </summary>
    public Sprite[] normalSprs = new Sprite[3];
    public Sprite[] poutingSprs = new Sprite[3];
    public Sprite[] smugSprs = new Sprite[3];
    /// <summary>
    /// Running score that only ImportConversation changes. It goes up by one for day 1 "Menu", day
    /// 2 "Pizza?" and day 2 "Salt", and down by one for day 1 "Running", day 2 "Mac n' Cheese?" and
    /// day 2 "No". The change happens on every such call, so building the same branch twice counts
    /// twice. As a static field it keeps its value across scene loads for as long as the program
    /// runs.
    /// </summary>
    public static int trustLevel = 0;
    /// <summary>
    /// Animator whose "Change" and "inUse" bool parameters are set by AnimationSwitch and Fade. It
    /// must be assigned before either of them runs.
    /// </summary>
    public Animator anim;

    /// <summary>
    /// Builds the conversation with nested switches: the outer one picks the day, the inner one
    /// picks the choice key. A null choice, or any key not listed for that day, falls to the inner
    /// default, which holds the day's opening lines. A day other than 1, 2 or 3 matches no case and
    /// returns the parameterless Dialogue from the first line. Each matched branch creates its own
    /// Dialogue and Sentence array, so a returned object shares nothing with the results of later
    /// calls.
    /// </summary>
    public Dialogue ImportConversation(int currentDay, string choice = null)
    {
        // Kept only when currentDay matches none of the outer cases. Every matched branch
        // overwrites it.
        Dialogue s = new Dialogue();
        switch (currentDay)
        {
            case 1:
                // A C# string switch sends null to default because no case label is null. That is
                // why a call with no choice argument gets the first-meeting lines.
                switch (choice)
                {
                    default:
                        // Dialogue takes seven arguments here. Where the second is true, the
                        // fourth is null and the fifth and sixth hold two reply lines. Where the
                        // third is true, the fourth is "You". Otherwise the fourth holds a label
                        // such as "Amelia Intro" or "Pizza", and the fifth and sixth are null.
                        s = new Dialogue("??", false, false, "Amelia Intro", null, null, "You");
                        // Each array is sized by hand to match the assignments that follow. Adding
                        // a line without enlarging the array throws IndexOutOfRangeException, and
                        // enlarging it without filling the new slot leaves a null entry.
                        s.sentences = new Sentence[3];
                        // Wherever a second argument appears, it is "Normal", "Pout" or "Smug",
                        // the three strings AnimationSwitch maps to sprites. Lines without one
                        // rely on whatever Sentence's single-argument constructor sets.
                        s.sentences[0] = new Sentence("\"Hey, what's up!\"");
                        s.sentences[1] = new Sentence("\"I've only heard about this place recently, so I expect great things!\"");
                        s.sentences[2] = new Sentence("\"I'm a bit of a picky eater, so be ready to serve me!\"", "Smug");
                        break;
                    case "Order":
                        s = new Dialogue("??", false, false, "Pizza", null, null, "You");
                        s.sentences = new Sentence[5];
                        s.sentences[0] = new Sentence("\"I mean, that's why I'm here!\"", "Normal");
                        s.sentences[1] = new Sentence("\"You must be pretty new at your job to make simple mistakes like that!\"", "Smug");
                        s.sentences[2] = new Sentence("\"We'll just pretend like that first encounter never happened.\"");
                        s.sentences[3] = new Sentence("\"Anyway, I'll take the cheese pizza.\"", "Normal");
                        s.sentences[4] = new Sentence("\"You got the atmosphere down, but you gotta work on the service!\"");
                        break;
                    case "Energy":
                        s = new Dialogue("??", false, false, "Pizza", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"I'll take that as a compliment.\"", "Pout");
                        s.sentences[1] = new Sentence("\"But you're really avoiding the real question of what I want to eat!\"");
                        s.sentences[2] = new Sentence("\"It's all right, I understand that work environments may take a bit to settle in, but ya gotta step up your game!\"", "Smug");
                        s.sentences[3] = new Sentence("\"I'll take the cheese pizza, and make it snap!\"");
                        break;
                    case "Served":
                        s = new Dialogue("??", false, false, "Sass", null, null, "You");
                        s.sentences = new Sentence[2];
                        s.sentences[0] = new Sentence("\"I'm trying to eat.\"", "Pout");
                        s.sentences[1] = new Sentence("\"And I also answered that question.\"");
                        break;
                    case "Dislike":
                        s = new Dialogue("??", false, false, "Approved", null, null, "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"But I'll give you some credit.\"", "Normal");
                        s.sentences[1] = new Sentence("\"For ya know... Trying to entertain your customers.\"");
                        s.sentences[2] = new Sentence("\"I'm Amelia!\"", "Normal");
                        break;
                    case "Cut Out":
                        // The day 1 branches above pass "??" as the first argument. From "Cut Out"
                        // onward the first argument is "Amelia".
                        s = new Dialogue("Amelia", false, false, "Mood", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"Yeah, yeah. I can read your name tag kiddo!\"", "Smug");
                        s.sentences[1] = new Sentence("\"But you need to loosen up a bit!\"", "Normal");
                        s.sentences[2] = new Sentence("\"Your customers know how to read emotions ya know?\"", "Smug");
                        s.sentences[3] = new Sentence("\"If you start becoming nervous, you're ruining the mood, meaning less business!\"");
                        break;
                    case "Amelia Work":
                        // The two reply strings are not themselves case labels for day 1. Passing
                        // either one back as choice would match nothing and return the day's
                        // opening lines.
                        s = new Dialogue("Amelia", true, false, null, "Yeah, it creates an interesting setting to eat in.", "No, you just took it personally.", "You");
                        s.sentences = new Sentence[5];
                        s.sentences[0] = new Sentence("\"That's all your opinion.\"", "Smug");
                        s.sentences[1] = new Sentence("\"While I did say you can read a person's emotions, you can't read into their personal life!\"", "Pout");
                        s.sentences[2] = new Sentence("\"Trust me people are wild!\"");
                        s.sentences[3] = new Sentence("\"And what kind of marketing tactic is this?\"", "Smug");
                        s.sentences[4] = new Sentence("\"Trying to attack your customer? Meanie!\"", "Pout");
                        break;
                    case "Deep":
                        s = new Dialogue("Amelia", false, false, "Tactic", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"...\"", "Pout");
                        s.sentences[1] = new Sentence("\"Was that also part of your tactic?\"");
                        s.sentences[2] = new Sentence("\"Saying something deep to lure people in?\"");
                        s.sentences[3] = new Sentence("\"Well it's definitely working!\"", "Normal");
                        break;
                    case "Honest":
                        // One of only two day 1 branches whose second argument is true, so its
                        // fourth argument is null and two reply lines follow.
                        s = new Dialogue("Amelia", true, false, null, "Eating your problems away!", "Running away from your problems.", "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"I appreciate your honesty.\"", "Normal");
                        s.sentences[1] = new Sentence("\"There are a lot of people who lie, aren't there?\"", "Pout");
                        s.sentences[2] = new Sentence("\"Anyway... Riddle me this!\"", "Smug");
                        s.sentences[3] = new Sentence("\"What's the best way to deal with your stress?\"");
                        break;
                    case "Menu":
                        // Pairs with "Running": both are possible closers for day 1. This one
                        // keeps the third argument false and points to "Amelia Ending".
                        s = new Dialogue("Amelia", false, false, "Amelia Ending", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"That's what I'd expect from a person like you!\"", "Normal");
                        s.sentences[1] = new Sentence("\"I'll have another pizza slice to-go!\"");
                        s.sentences[2] = new Sentence("\"I have to go after this, I some stuff to deal with.\"");
                        s.sentences[3] = new Sentence("\"I might see ya later!\"", "Smug");

                        // Applied while the Dialogue is built, before anyone reads it, so merely
                        // requesting this branch raises trust.
                        trustLevel++;
                        break;
                    case "Running":
                        // The third argument is true here, with "You" fourth and "Amelia Outro"
                        // last, which differs from the "Menu" branch.
                        s = new Dialogue("Amelia", false, true, "You", null, null, "Amelia Outro");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"Geez... After all that deep stuff, I'm a bit disappointed.\"", "Pout");
                        s.sentences[1] = new Sentence("\"I guess my expectations were set a bit too high for now.\"");
                        s.sentences[2] = new Sentence("\"It's all right, for a newbie like you!\"", "Smug");
                        s.sentences[3] = new Sentence("\"I might see ya later to check if you learn anything!\"");

                        // Worked example from 0: day 1 "Menu" (+1), day 2 "Pizza?" (+1) and "Salt"
                        // (+1) leave trustLevel at 3. Taking "Running", "Mac n' Cheese?" and "No"
                        // instead leaves it at -3, and any mix lands between those values.
                        trustLevel--;
                        break;
                }
                break;
            case 2:
                // Day 2 keys are looked up only after the outer switch has picked the day. So
                // "Deep" here returns different lines and a different label than day 1's "Deep".
                switch (choice)
                {
                    default:
                        s = new Dialogue("Amelia", false, false, "Amelia Intro", null, null, "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"Geez... Already starting the day focusing more on yourself than the restaurant?\"", "Pout");
                        s.sentences[1] = new Sentence("\"You are a rookie aren't ya?\"", "Smug");
                        s.sentences[2] = new Sentence("\"You're lucky I'm one of the first customers, so I can help you correct your mistakes!\"");
                        break;
                    case "Wallet":
                        s = new Dialogue("Amelia", false, false, "Sarcasm", null, null, "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"Wow! Did you switch out with the lady yesterday?\"", "Smug");
                        s.sentences[1] = new Sentence("\"The one yesterday was a complete bummmer, but you can at least attempt a joke!\"");
                        s.sentences[2] = new Sentence("\"I'll have what I had yesterday, maybe with less sarcasm.\"");
                        break;
                    case "Pizza?":
                        s = new Dialogue("Amelia", false, false, "Mind Reading", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"You got the right idea!\"", "Normal");
                        s.sentences[1] = new Sentence("\"Sorry, I just have a nasty habit of reading minds.\"", "Smug");
                        s.sentences[2] = new Sentence("\"Just kidding, I was just looking at the ingredients you were grabbing to see if you got it right.\"");
                        s.sentences[3] = new Sentence("\"I was getting a bit worried, because it looked like you forgot what I ordered!\"", "Normal");

                        // Raised on the correct-guess path. The sibling "Mac n' Cheese?" lowers it
                        // instead.
                        trustLevel++;
                        break;
                    case "Mac n' Cheese?":
                        // Uses the same fourth argument, "Mind Reading", as "Pizza?". The two
                        // paths differ only in their text and in the direction they move
                        // trustLevel.
                        s = new Dialogue("Amelia", false, false, "Mind Reading", null, null, "You");
                        s.sentences = new Sentence[6];
                        s.sentences[0] = new Sentence("\"Did you really forget what I ordered yesterday?\"", "Pout");
                        s.sentences[1] = new Sentence("\"That's a bit disappointing.\"");
                        s.sentences[2] = new Sentence("\"By the expression on your face right now, I guess my mind reading skills are still up to par.\"", "Smug");
                        s.sentences[3] = new Sentence("\"Just kidding! I was just watching what you were doing.\"", "Normal");
                        s.sentences[4] = new Sentence("\"But for real, if you don't step up your game, I might not come back here!\"", "Pout");
                        s.sentences[5] = new Sentence("\"Just a heads up, I ordered the cheese pizza yesterday, so try not to mess it up~\"", "Normal");

                        trustLevel--;
                        break;
                    case "Yesterday":
                        s = new Dialogue("Amelia", false, false, "Stuff", null, null, "You");
                        s.sentences = new Sentence[2];
                        s.sentences[0] = new Sentence("\"Well... I've been doing what most normal people do in the afternoon...\"", "Normal");
                        s.sentences[1] = new Sentence("\"Stuff.\"", "Smug");
                        break;
                    case "Job":
                        s = new Dialogue("Amelia", false, false, "Amelia Job", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"I take my job with me because I work online.\"", "Normal");
                        s.sentences[1] = new Sentence("\"It's really boring as you spend over twelve hours a day sitting in front of a screen.\"", "Pout");
                        s.sentences[2] = new Sentence("\"While I don't get paid as much as I was offered with other jobs, I really prefer it to be this way.\"", "Normal");
                        s.sentences[3] = new Sentence("\"Working alone isn't as mentally and emotionally taxing as the more social ones.\"");
                        break;
                    case "Conditions":
                        s = new Dialogue("Amelia", false, false, "Your Work", null, null, "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"I'm fresh out of college, so I would know what kinds of social conditions you're talking about.\"", "Smug");
                        s.sentences[1] = new Sentence("\"and... Hey! Why is this becoming more personal?\"", "Pout");
                        s.sentences[2] = new Sentence("\"I think it would be more entertaining if you would talk about your work!\"", "Smug");
                        break;
                    case "Alone":
                        s = new Dialogue("Amelia", false, false, "Amelia Help", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"Well I can agree you on that part.\"", "Normal");
                        s.sentences[1] = new Sentence("\"Taking a gamble is definitely what I would consider interesting!\"");
                        s.sentences[2] = new Sentence("\"Maybe you can hit me up so I can work here sometimes.\"", "Smug");
                        s.sentences[3] = new Sentence("\"Ya know, to help me prepare in these conditions?\"");
                        break;
                    case "Pay":
                        s = new Dialogue("Amelia", false, false, "Balance", null, null, "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"Life isn't always about money.\"", "Pout");
                        s.sentences[1] = new Sentence("\"There always has to be a balance between happiness and work related stress levels.\"", "Normal");
                        s.sentences[2] = new Sentence("\"It's always fun to try new things until you really find that balance.\"");
                        break;
                    case "Deep":
                        s = new Dialogue("Amelia", false, false, "Forward", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"Well, you never truly know someone.\"", "Normal");
                        s.sentences[1] = new Sentence("\"In fact, I should be costing you to hear my wisdom!\"", "Smug");
                        s.sentences[2] = new Sentence("\"But yeah, I sort of went off on a tangent.\"", "Normal");
                        s.sentences[3] = new Sentence("\"Not much I can do now about it, I always have to keep looking forward.\"");
                        break;
                    case "Unknown":
                        // The only day 2 branch with the second argument true, so the fourth
                        // argument is null and two reply lines follow.
                        s = new Dialogue("Amelia", true, false, null, "Let's go!", "No... I get nothing out of it.", "You");
                        s.sentences = new Sentence[5];
                        s.sentences[0] = new Sentence("\"It's getting a bit late right now, I soon have to go back.\"", "Normal");
                        s.sentences[1] = new Sentence("\"But before I leave, I wanna play a game of Rock, Paper, Scissors.\"");
                        s.sentences[2] = new Sentence("\"If I win, I get that extra piece of pizza behind you.\"");
                        s.sentences[3] = new Sentence("\"If I lose... I go home.\"", "Smug");
                        s.sentences[4] = new Sentence("\"So... Will you take me on the challenge?\"");
                        break;
                    case "RPS":
                        s = new Dialogue("Amelia", false, false, "Challenge", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"It tastes really good after a win!\"", "Smug");
                        s.sentences[1] = new Sentence("\"I'm more surprised that you are willing to take up a pointless challenge like that, despite being in a tough position yourself.\"", "Normal");
                        s.sentences[2] = new Sentence("\"I mean, what can I say?\"");
                        s.sentences[3] = new Sentence("\"I respect what you're doing here and even you a bit more.\"");
                        break;
                    case "Salt":
                        // Third argument true, with "Amelia End" last. The opposite outcome, "No",
                        // also sets the third argument true but passes "Judging" last.
                        s = new Dialogue("Amelia", false, true, "You", null, null, "Amelia End");
                        s.sentences = new Sentence[2];
                        s.sentences[0] = new Sentence("\"Well now I really gotta go, thanks for the free pizza!\"", "Smug");
                        s.sentences[1] = new Sentence("\"It was an honor to destroy you in a simple game.\"");

                        trustLevel++;
                        break;
                    case "No":
                        s = new Dialogue("Amelia", false, true, "You", null, null, "Judging");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"Geez... What a boring way to end the day.\"", "Pout");
                        s.sentences[1] = new Sentence("\"You can set your priorities however you like, I'm not judging.\"");
                        s.sentences[2] = new Sentence("\"...I think that's all I have to do here, so I'm going now.\"");

                        // Last trustLevel change in the method. Day 3 leaves it as days 1 and 2
                        // left it.
                        trustLevel--;
                        break;
                }
                break;
            case 3:
                // No day 3 branch touches trustLevel.
                switch (choice)
                {
                    default:
                        s = new Dialogue("Amelia", false, false, "Amelia Intro", null, null, "You");
                        // A one-element array, so this opening is a single line, shorter than the
                        // openings of days 1 and 2.
                        s.sentences = new Sentence[1];
                        s.sentences[0] = new Sentence("\"Hey! what's up!\"", "Normal");
                        break;
                    case "Work":
                        // The only day 3 branch with the second argument true.
                        s = new Dialogue("Amelia", true, false, null, "No, it's all fine.", "Yeah, I meant to take your order.", "You");
                        s.sentences = new Sentence[6];
                        s.sentences[0] = new Sentence("\"Really? I didn't realize you were hiring.\"", "Normal");
                        s.sentences[1] = new Sentence("\"I guess I'll have to accept on your behalf.\"", "Smug");
                        s.sentences[2] = new Sentence("\"My energetic persona actually worked on others.\"");
                        s.sentences[3] = new Sentence("\"There might be times where I might not be this perky but it's because I usually can't act like that for the entire day.\"", "Normal");
                        s.sentences[4] = new Sentence("\"Sounds interesting for a change, so I wonder what'll happen...\"");
                        s.sentences[5] = new Sentence("\"...Is there something wrong?\"");
                        break;
                    case "Hired":
                        // "Hired" and "Fired" are the only day 3 branches with the third argument
                        // true. They differ in their last argument.
                        s = new Dialogue("Amelia", false, true, "You", null, null, "GAE");
                        s.sentences = new Sentence[2];
                        s.sentences[0] = new Sentence("\"Understood sir... er... ma'am!\"", "Normal");
                        s.sentences[1] = new Sentence("\"I'll be back when you're all ready!\"");
                        break;
                    case "Fired":
                        s = new Dialogue("Amelia", false, true, "You", null, null, "BAE");
                        s.sentences = new Sentence[5];
                        s.sentences[0] = new Sentence("\"...\"");
                        s.sentences[1] = new Sentence("\"...I knew that you were joking!\"", "Normal");
                        s.sentences[2] = new Sentence("\"I was just playing along with it!\"");
                        s.sentences[3] = new Sentence("\"You need to be a bit more awake, especially when working!\"", "Smug");
                        s.sentences[4] = new Sentence("\"I have somewhere to be, so I'll catch you later!\"");
                        break;
                    case "Solo Ending":
                        s = new Dialogue("Amelia", false, false, "Solo Ending", null, null, "You");
                        s.sentences = new Sentence[3];
                        s.sentences[0] = new Sentence("\"Hey!\"", "Normal");
                        s.sentences[1] = new Sentence("\"Dozing off again, I see.\"", "Smug");
                        s.sentences[2] = new Sentence("\"I mean with me here, it won't be as boring anymore!\"");
                        break;
                    case "Scarlett":
                        // "Scarlett" and "Everyone" are the only branches with the third argument
                        // false whose last argument is not "You".
                        s = new Dialogue("Amelia", false, false, "Amelia", null, null, "Scarlett");
                        s.sentences = new Sentence[6];
                        s.sentences[0] = new Sentence("\"Hey!\"", "Normal");
                        s.sentences[1] = new Sentence("\"Who's this girl?\"");
                        s.sentences[2] = new Sentence("\"She seems really confused and scared.\"");
                        s.sentences[3] = new Sentence("\"Maybe it's because of me.\"", "Smug");
                        s.sentences[4] = new Sentence("\"But I think I can understand where she's coming from.\"", "Normal");
                        s.sentences[5] = new Sentence("\"Who knows. I might be lying again.\"", "Smug");
                        break;
                    case "Charlotte":
                        s = new Dialogue("Amelia", false, false, "CA Ending", null, null, "You");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"That's a bit rude.\"", "Pout");
                        s.sentences[1] = new Sentence("\"I'm standing right here for your information.\"");
                        s.sentences[2] = new Sentence("\"Anyway, I can't help but think that you remind me of how I used to be.\"", "Normal");
                        s.sentences[3] = new Sentence("\"That means we should get along, just fine!\"", "Smug");
                        break;
                    case "Everyone":
                        s = new Dialogue("Amelia", false, false, "Everyone", null, null, "Charlotte");
                        s.sentences = new Sentence[4];
                        s.sentences[0] = new Sentence("\"Don't worry too much.\"", "Normal");
                        s.sentences[1] = new Sentence("\"I think our manager can take care of everyone here.\"");
                        s.sentences[2] = new Sentence("\"...Sometimes. It depends on time of day and whether or not she's bored.\"", "Smug");
                        s.sentences[3] = new Sentence("\"This is definitely going to be interesting!\"");
                        break;
                }
                break;
        }
        return s;
    }

    /// <summary>
    /// Returns at once, and the sprite changes about 0.1 s later. StartCoroutine requires this
    /// GameObject to be active, so call this only while it is shown, for example after Fade(true)
    /// has run. Each call starts its own coroutine. Calls less than 0.1 s apart overlap, and since
    /// each waits the same time, the one started last sets the final sprite.
    /// </summary>
    public void ChangeEmotion(string feeling)
    {
        StartCoroutine(AnimationSwitch(feeling));
    }

    IEnumerator AnimationSwitch(string emotion)
    {
        // Raising "Change" before the swap gives the Animator 0.1 s with the flag set before the
        // sprite underneath is replaced.
        anim.SetBool("Change", true);
        yield return new WaitForSeconds(0.1f);

        // Example: emotion "Pout" with weightLevel 2 shows poutingSprs[2]. Any other string,
        // including null or a differently cased "pout", matches no case and leaves the sprite as
        // it was, yet "Change" is still raised and lowered.
        switch (emotion)
        {
            case "Normal":
                // GetComponent runs on every swap and needs a SpriteRenderer on this same
                // GameObject. Without one, the assignment throws a null-reference error and the
                // flag below is never cleared.
                GetComponent<SpriteRenderer>().sprite = normalSprs[weightLevel];
                break;
            case "Pout":
                GetComponent<SpriteRenderer>().sprite = poutingSprs[weightLevel];
                break;
            case "Smug":
                GetComponent<SpriteRenderer>().sprite = smugSprs[weightLevel];
                break;
        }

        // Cleared after the switch whatever case matched, so a finished call does not leave the
        // flag set.
        anim.SetBool("Change", false);
    }

    /// <summary>
    /// Only builds an iterator: the caller must pass the result to StartCoroutine, or nothing
    /// happens. Showing finishes in the first step with no wait. Hiding lowers "inUse", waits 0.25
    /// s, then deactivates the object.
    /// </summary>
    public IEnumerator Fade(bool on)
    {
        if (on)
        {
            // Activating first means the Animator is enabled when "inUse" is set on the next line.
            gameObject.SetActive(true);
            anim.SetBool("inUse", true);
        }
        else
        {
            // Skips the Animator when the object is already hidden. The wait and SetActive(false)
            // still run and leave it inactive.
            if (gameObject.activeSelf)
            {
                anim.SetBool("inUse", false);
            }
            // The 0.25 s pause lets whatever the lowered "inUse" flag triggers play out before
            // deactivation. Deactivating this object also stops its own running coroutines, such
            // as an AnimationSwitch still waiting.
            yield return new WaitForSeconds(0.25f);
            gameObject.SetActive(false);
        }
    }
}
