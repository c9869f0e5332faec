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
}
