/*
 * Runs Program.Main with console input and output redirected, one input line per frame, and checks
 * the printed lines.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class RollTests
{
    private static string[] Play(string frames)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(frames));
        Console.SetOut(output);
        Program.Main();
        // Drops the empty piece after the final newline.
        return output.ToString().Split(Environment.NewLine)[..^1];
    }

    [Fact]
    public void LabelShowsTheFace() =>
        Assert.Equal("1 2 3 4 5 6 : 5", string.Join(" ", Play("270 0 0\n0 0 180\n0 0 270\n0 0 90\n0 0 0\n90 0 0\n45 0 0\n359.7 0 0").Select(frame => frame.Split(" (")[0][^1])));

    [Fact]
    public void SpaceTossesOnlyFromTheGround()
    {
        var frames = Play("Space\nSpace\n0 0 0\nSpace");
        Assert.StartsWith("Dice value: 5 (velocity 10, spin -", frames[0]);
        Assert.Equal(frames[0], frames[1]);
        Assert.Contains("velocity 0,", frames[2]);
        Assert.Contains("velocity 10,", frames[3]);
    }

    [Fact]
    public void EscapeQuits() => Assert.Single(Play("Escape\nSpace"));
}
