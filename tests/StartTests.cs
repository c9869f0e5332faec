/*
 * Plays a typed script through Program.Run and checks what Show prints, which is only the lines
 * that changed.
 */
using System.IO;
using System.Linq;
using Xunit;

public class StartTests
{
    [Fact]
    public void NewGameAndContinuePlayDayOnesHomeIntoScarlettsFirstChoice()
    {
        Game.Start();
        // New Game, then 13 presses of Continue, which end on Scarlett's first choice.
        string shown = Game.Printed(() => Program.Run(new StringReader("new\n" + string.Concat(Enumerable.Repeat("c\n", 13)))));

        Assert.Contains("== Home ==\nYou shows You 1\nYou: It's already time ain't it?\n", shown);
        Assert.Contains("== Grill ==\nYou: ...And at last, I finished preparing everything.\n", shown);
        Assert.EndsWith(@"Scarlett shows Scarlett Normal 1
?: ""...""
?: ""...hey...""
?: ""...""
[1] Hey.   [2] ...
", shown);
    }
}
