/*
 * Plays whole days through their replies, and calls ImportConversation directly to check what each
 * branch returns and which statics it moves. The statics carry over from test to test, so most
 * tests set the ones they read through Game.Start.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class StoryTests
{
    [Fact]
    public void DayTwoPlaysOnFromMindReadingToAmeliasYesterdayLine()
    {
        Game.Start(day: 2);
        Program.Command("new");
        // Choose clicks the first reply at every earlier choice, then clicks this reply wherever
        // it shows.
        Game.Choose("Mac n' Cheese?");
        Game.PlayUntilLine("You: \"So what have you been doing since yesterday?\"");
        Program.Command("c");
        Assert.Equal("Amelia: \"Well... I've been doing what most normal people do in the afternoon...\"", Game.Line);
    }

    /// <summary>
    /// Day 3 with every girl trusting: the hires pick the ending, whose lines are played through
    /// to the Menu.
    /// </summary>
    [Theory]
    [InlineData("", "You: ...It feels really empty in here...")]
    [InlineData("Charlotte", "Charlotte: \"Hey, I finally arrived.\"", "You: As I gave her the tour, I remember that this is how this restaurant will run for the next few years.")]
    [InlineData("Scarlett", "Scarlett: \"...Hello...\"", "You: As I gave her the tour, I remember that this is how this restaurant will run for the next few years.")]
    [InlineData("Amelia", "Amelia: \"Hey!\"", "You: As I gave her the tour, I remember that this is how this restaurant will run for the next few years.")]
    [InlineData("Charlotte Scarlett", "You: \"Guys, don't worry. You're both hired here.\"")]
    [InlineData("Charlotte Amelia", "Amelia: \"That means we should get along, just fine!\"", "You: Charlotte seemed to get stressed upon hearing that, but I think she understood the fun nature of Amelia.")]
    [InlineData("Scarlett Amelia", "You: \"Well, it is nice to know who you're going to be working with.\"")]
    [InlineData("Charlotte Scarlett Amelia", "Charlotte: \"It's about time we should start the tour as I don't think we'll get along that well.\"", "You: \"I don't think that at all.\"")]
    public void TheHiresPickOneOfTheEndingsAndEachReachesTheMenu(string hires, params string[] lines)
    {
        // Every trust is 1, above the zero a girl needs to come on day 3, so all three girls can
        // be hired.
        Game.Start(day: 3, scarlettTrust: 1, ameliaTrust: 1, charlotteTrust: 1);
        Program.Command("new");
        // Each hire is one yes-or-no reply. In the empty row all three are refused, which leads to
        // the lonely line.
        Game.Choose(hires.Contains("Charlotte") ? "Hire her." : "Sorry, but no.");
        Game.Choose(hires.Contains("Scarlett") ? "Accept." : "Decline.");
        Game.Choose(hires.Contains("Amelia") ? "No, it's all fine." : "Yeah, I meant to take your order.");
        foreach (string line in lines)
        {
            Game.PlayUntilLine(line);
        }
        // PlayUntil fails after 500 presses, so an ending that never returns to the Menu fails its
        // row.
        Game.PlayUntil(() => Engine.sceneName == "Menu");
    }

    [Fact]
    public void DayOnesRepliesMoveTrustAndWeight()
    {
        Game.Start();
        Program.Command("new");
        Game.Choose("Offer her noodles.");
        Game.Choose("Eating your problems away!");
        Game.Choose("Lie about burger.");
        Game.Choose("I'm gonna buy sweets and other snacks!");
        // Plays up to the save prompt without answering it.
        Game.PlayUntil(() => Engine.sceneName == "SaveScene");

        // Played once, the branches move by one step. The Store reply's "YW+2 D+2" in the theory
        // below comes from two builds, and here it shows as player weight 1 and day 1 becoming 2.
        Assert.Equal((1, 1, 1, 1, -1, 0, 1, 2), (scr_shyGirl.trustLevel, scr_shyGirl.weightLevel, scr_cuteGirl.trustLevel,
            scr_cuteGirl.weightLevel, scr_matureGirl.trustLevel, scr_matureGirl.weightLevel, scr_player.weightLevel, scr_settingControl.day));
    }

    [Fact]
    public void OnDayThreeNoGirlComesWithoutTrustAndTheLonelyEndingReachesTheMenu()
    {
        Game.Start(day: 3);
        Program.Command("new");
        // Every trust is 0, so no girl comes and only the player's lines and the lonely ending
        // remain.
        Game.PlayUntilLine("You: It's been really quiet lately.");
        Game.PlayUntilLine("You: As more time passed, Charlotte reminded me of that girl I saw on my first day that hasn't came back since.");
        Game.PlayUntilLine("You: ...Then came the thought of the girl with such energy that even I couldn't keep up with.");
        Game.PlayUntilLine("You: ...It feels really empty in here...");
        Game.PlayUntil(() => Engine.sceneName == "Menu");
    }

    [Fact]
    public void ImportConversationOpensTheDayOnANullOrUnknownKeyAndIsEmptyOnADayWithoutCases()
    {
        // No scene Start runs here, so the location is set by hand. The Speakers object joins
        // whatever scene loaded last.
        scr_settingControl.location = "Grill";
        GameObject speakers = new GameObject("Speakers");
        scr_shyGirl scarlett = speakers.AddComponent<scr_shyGirl>();
        scr_cuteGirl amelia = speakers.AddComponent<scr_cuteGirl>();
        scr_matureGirl charlotte = speakers.AddComponent<scr_matureGirl>();
        scr_player you = speakers.AddComponent<scr_player>();

        // A missing key and an unknown key both open the day. Scarlett's day-1 opening ends in the
        // "Hey." choice.
        Assert.Equal("Hey.", scarlett.ImportConversation(1, "Unknown").choice1);
        Assert.Equal("Amelia Intro", amelia.ImportConversation(1).whatFollows);
        Assert.Equal("Charlotte Intro", charlotte.ImportConversation(3, "Unknown").whatFollows);
        Assert.Equal("Charlotte", you.ImportConversation(3).target);
        // A day with no case gives a Dialogue whose sentences are null. Days 0 and 4 are checked
        // as well.
        Assert.Null(scarlett.ImportConversation(2).sentences);
        Assert.Null(amelia.ImportConversation(4).sentences);
        Assert.Null(charlotte.ImportConversation(0).sentences);
        Assert.Null(you.ImportConversation(4).sentences);
    }

    /// <summary>
    /// Each branch is built twice. The moves are named as Scarlett's, Amelia's and Charlotte's
    /// trust (ST, AT, CT) and weight (SW, AW, CW), the player's weight (YW) and the day (D).
    /// </summary>
    [Theory]
    [InlineData("Scarlett", 1, "Noodles", "ST+2")]
    [InlineData("Scarlett", 1, "Sent Off", "ST-2")]
    [InlineData("Amelia", 2, "Salt", "AT+2")]
    [InlineData("Amelia", 2, "Mac n' Cheese?", "AT-2")]
    [InlineData("Charlotte", 2, "Food", "CT+2")]
    [InlineData("Charlotte", 1, "Care", "CT-2")]
    [InlineData("Grill", 1, "Scarlett End", "SW+2")]
    [InlineData("Grill", 2, "Amelia End", "AW+2")]
    [InlineData("Grill", 1, "Charlotte End", "CW+2")]
    [InlineData("Grill", 2, "Yes, drop off some food.", "ST+2 SW+2")]
    [InlineData("Grill", 2, "No, keep the grill open.", "ST-2")]
    [InlineData("Store", 1, "I'm gonna buy sweets and other snacks!", "YW+2 D+2")]
    [InlineData("Store", 2, "Hold your promises.", "D+2")]
    public void BuildingABranchMovesTheStoryStateEachTime(string speaker, int day, string key, string moves)
    {
        Game.Start(day: day);
        // Only the Store rows need the Store location; every other branch is built at the Grill.
        scr_settingControl.location = speaker == "Store" ? "Store" : "Grill";
        GameObject speakers = new GameObject("Speakers");
        // A method group bound to a new component for the speaker, or to the player's component
        // for the Grill and Store rows.
        Func<int, string, Dialogue> build = speaker switch
        {
            "Scarlett" => speakers.AddComponent<scr_shyGirl>().ImportConversation,
            "Amelia" => speakers.AddComponent<scr_cuteGirl>().ImportConversation,
            "Charlotte" => speakers.AddComponent<scr_matureGirl>().ImportConversation,
            _ => speakers.AddComponent<scr_player>().ImportConversation,
        };
        // Two builds double each move, so a branch that moves a value by one step shows as 2:
        // "ST+2" stands for one trust point a build.
        build(day, key);
        build(day, key);

        // The day is taken relative to its starting value, so D counts only what the builds added.
        int[] state = { scr_shyGirl.trustLevel, scr_cuteGirl.trustLevel, scr_matureGirl.trustLevel, scr_shyGirl.weightLevel,
            scr_cuteGirl.weightLevel, scr_matureGirl.weightLevel, scr_player.weightLevel, scr_settingControl.day - day };
        string[] names = { "ST", "AT", "CT", "SW", "AW", "CW", "YW", "D" };
        // Zero moves are dropped and the format writes a sign. For example, ST 2 and SW 2 make
        // "ST+2 SW+2", and CT -2 makes "CT-2".
        Assert.Equal(moves, string.Join(" ", names.Zip(state).Where(m => m.Second != 0).Select(m => m.First + m.Second.ToString("+0;-0"))));
    }

    [Fact]
    public void OnDayThreeAGirlComesOnlyAboveZeroTrustAndEachHireBuiltAddsHerCode()
    {
        // At first only Charlotte trusts above zero.
        Game.Start(day: 3, charlotteTrust: 1);
        scr_settingControl.location = "Grill";
        scr_player you = new GameObject("You").AddComponent<scr_player>();

        Assert.Equal("Charlotte", you.ImportConversation(3, "Charlotte").whatFollows);
        // Asking for Scarlett, whose trust is 0, gives You to follow and Amelia as the target.
        // Asking for Amelia, also at 0, targets END.
        Assert.Equal(("You", "Amelia"), (you.ImportConversation(3, "Scarlett").whatFollows, you.ImportConversation(3, "Scarlett").target));
        Assert.Equal("END", you.ImportConversation(3, "Amelia").target);
        scr_shyGirl.trustLevel = scr_cuteGirl.trustLevel = 1;
        scr_matureGirl.trustLevel = 0;
        // After the trusts swap, Scarlett and Amelia come, and Charlotte, now at 0, targets
        // Scarlett.
        Assert.Equal(("Scarlett", "Amelia"), (you.ImportConversation(3, "Scarlett").whatFollows, you.ImportConversation(3, "Amelia").whatFollows));
        Assert.Equal("Scarlett", you.ImportConversation(3, "Charlotte").target);

        // Each hire reply adds its girl's code, which END then reads; here that gives "Amelia and
        // Scarlett".
        you.ImportConversation(3, "No, it's all fine.");
        you.ImportConversation(3, "Accept.");
        Assert.Equal("Amelia and Scarlett", you.ImportConversation(3, "END").whatFollows);
        // Hiring Charlotte as well, built twice here, makes END go to the Menu.
        you.ImportConversation(3, "Hire her.");
        you.ImportConversation(3, "Hire her.");
        Assert.Equal("Menu", you.ImportConversation(3, "END").target);
    }
}
