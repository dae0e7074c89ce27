using System;
using System.IO;
using Xunit;

// The scene and the game's singletons are one per process, as in Unity: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ExampleTests
{
    private static string Run(string input, params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void StartShowsThePlayerThatRightArrowMovesAndTheTestSceneRunsQwerty()
    {
        string fight = Run("show\nRightArrow *30\nshow\n");
        Assert.Contains("FightScene/Player(Clone) (0.00, -1.50, 0.00)", fight);
        Assert.Contains("FightScene/Player(Clone) (3.00, -1.50, 0.00)", fight);

        Assert.Contains("UIRoot/Text (0.00, 0.00, 0.00) \"TextScene\"", Run("*11\nshow\n", "TextScene"));
    }
}
