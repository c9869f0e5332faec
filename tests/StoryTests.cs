using UnityEngine;
using Xunit;

public class StoryTests
{
    [Fact]
    public void DayTwoPlaysOnFromMindReadingToAmeliasYesterdayLine()
    {
        Game.Start(day: 2);
        Program.Command("new");
        Game.Choose("Mac n' Cheese?");
        Game.ContinueUntilLine("You: \"So what have you been doing since yesterday?\"");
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
        Game.Start(day: 3, scarlettTrust: 1, ameliaTrust: 1, charlotteTrust: 1);
        Program.Command("new");
        Game.Choose(hires.Contains("Charlotte") ? "Hire her." : "Sorry, but no.");
        Game.Choose(hires.Contains("Scarlett") ? "Accept." : "Decline.");
        Game.Choose(hires.Contains("Amelia") ? "No, it's all fine." : "Yeah, I meant to take your order.");
        foreach (string line in lines)
        {
            Game.ContinueUntilLine(line);
        }
        Game.ContinueUntil(() => Engine.sceneName == "Menu");
    }
}
