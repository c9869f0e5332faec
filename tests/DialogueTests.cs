/*
 * Drives the dialogue scripts through Program's commands and through single Engine frames, and
 * checks the typed line, the choice buttons, the girls' sprites and who is shown. Every test
 * begins with Game.Start, which zeroes the weights and reloads the menu, so a test sets any other
 * statics it needs after that call.
 */
using UnityEngine;
using Xunit;

public class DialogueTests
{
    [Fact]
    public void ALineTypesALetterAFrameAndContinueGoesOnToWhatComesNext()
    {
        Game.Start();
        Program.Command("new");

        // Called directly, with no Settle after it. Engine.StartCoroutine steps a new routine at
        // once, so one letter shows. A routine stepped in one frame only runs again in a later
        // frame, so the next Engine.Frame adds the second letter.
        Game.Manager.DisplayNextSentence();
        Assert.Equal("I", Game.Manager.dialogueText.text);
        Engine.Frame();
        Assert.Equal("I'", Game.Manager.dialogueText.text);

        Game.PlayUntilLine("You: I should probably head over there before it opens, so I can set up.");
        // The last Home line is showing. This press loads the Grill, and Settle runs frames until
        // its first narration is fully typed.
        Program.Command("c");
        Assert.Equal("Grill", Engine.sceneName);
        Assert.Equal("You: ...And at last, I finished preparing everything.", Game.Line);
    }

    [Fact]
    public void TheChoiceButtonsShowTheRepliesAndAClickGoesOnWithItsBranchAndClearsThem()
    {
        Game.Start();
        Program.Command("new");
        // Stops as soon as the replies are armed, before PlayUntil would click one of them.
        Game.PlayUntil(() => Game.Choices.Length > 0);
        Assert.Equal(new[] { "Hey.", "..." }, Game.Choices);

        // Continue does nothing between dialogues.
        string line = Game.Line;
        Game.Manager.DisplayNextSentence();
        Assert.Equal(line, Game.Line);

        // Choice buttons come back in the order they were made, so "2" clicks Choice 2, which
        // holds the "..." reply.
        Program.Command("2");
        Assert.Equal("You: ...", Game.Line);
        Assert.Empty(Game.Choices);
        Assert.All(GameObject.FindGameObjectsWithTag("Choice"), c => Assert.Equal("", c.GetComponent<scr_button>().thisText.text));

        Program.Command("1");
        Assert.Equal("You: ...", Game.Line);
    }

    [Fact]
    public void AFeelingSwapsTheSpeakersSpriteAtHerWeightAndTheEndOfAConversationBringsInWhoIsNext()
    {
        Game.Start();
        // Set after Game.Start, which zeroes it. Each array holds three sprites, so level 2 picks
        // the third one, Scared 3.
        scr_shyGirl.weightLevel = 2;
        Program.Command("new");
        Game.PlayUntilLine("?: \"...my name?\"");
        Assert.Equal("Scarlett Scared 3", Game.Sprite("Scarlett"));

        Game.PlayUntilLine("??: \"Hey, what's up!\"");
        Assert.False(Program.Find("Scarlett").activeSelf);
        Assert.True(Program.Find("Amelia").activeSelf);
    }

    /// <summary>
    /// The dialogue's name, not the sentence, picks whose sprite a feeling changes.
    /// </summary>
    [Theory]
    [InlineData("Scarlett", "Relieved", "Scarlett", "Scarlett Relieved 1")]
    [InlineData("?", "Scared", "Scarlett", "Scarlett Scared 1")]
    [InlineData("Amelia", "Pout", "Amelia", "Amelia Pouting 1")]
    [InlineData("??", "Smug", "Amelia", "Amelia Smug 1")]
    [InlineData("Charlotte", "Disappointed", "Charlotte", "Charlotte Disappointed 1")]
    [InlineData("???", "Stressed", "Charlotte", "Charlotte Stressed 1")]
    [InlineData("Amelia", "Scared", "Amelia", "Amelia Normal 1")]
    [InlineData("Charlotte", null, "Charlotte", "Charlotte Normal 1")]
    [InlineData("You", "Scared", "Scarlett", "Scarlett Normal 1")]
    public void TheSpeakersNamePicksWhoseSpriteAFeelingChanges(string speaker, string feeling, string girl, string sprite)
    {
        Game.Start();
        Engine.Start("Grill");
        Engine.Frame();
        foreach (string name in new[] { "Scarlett", "Amelia", "Charlotte" })
        {
            // Program.Girl builds the girls inactive. Activating them lets the frames below run
            // their Start and Update.
            Program.Find(name).SetActive(true);
        }

        Game.Manager.StartDialogue(new Dialogue(speaker, false, false) { sentences = new[] { new Sentence("...", feeling) } });
        for (int frame = 0; frame < 30; frame++)
        {
            Engine.Frame();
        }

        foreach (string name in new[] { "Scarlett", "Amelia", "Charlotte" })
        {
            // A girl not picked by the dialogue's name keeps Normal 1, the renderer sprite that
            // Program.Girl set. When You speaks, all three keep it.
            Assert.Equal(name == girl ? sprite : name + " Normal 1", Game.Sprite(name));
        }
    }
}
