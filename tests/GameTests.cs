/*
 * Runs the game's top-level program on scripted standard input and compares the captured output.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    static string Play(string input)
    {
        Console.SetIn(new StringReader(input));
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(LogicScript).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        return output.ToString();
    }

    [Fact]
    public void Flap() => Assert.Equal(
        "fly\nx=1 vy=10 score=0 over=False\nfly\nx=1 vy=10 score=0 over=False\n", Play("space\nspace\n"));

    [Fact]
    public void Crash() => Assert.Equal(
        "dead\nx=-1 vy=0 score=0 over=True\nx=-1 vy=-10 score=0 over=True\n", Play("hit\nhit space\n"));

    [Fact]
    public void Score() => Assert.Equal(
        "ping\nx=-1 vy=0 score=1 over=False\ndead\nx=-1 vy=0 score=1 over=True\nx=-1 vy=-10 score=2 over=True\n",
        Play("pass\nhit\npass\n"));

    [Fact]
    public void Pipes()
    {
        // Seventeen empty lines give seventeen frames without keys. The first pipe shows on the
        // fifth line at the spawner's x of 20 and moves 10 × 0.5 = 5 per frame, so eleven frames
        // later it is at -35, and the next line must not show it at -40.
        var lines = Play(new string('\n', 17)).Split('\n');
        // Splitting "…pipe=(20, y, 0)" on ", " leaves the pipe's y as the second piece.
        var y = lines[4].Split(", ")[1];
        Assert.EndsWith($"False pipe=(20, {y}, 0)", lines[4]);
        Assert.InRange(float.Parse(y), -5, 15);
        Assert.EndsWith($"pipe=(15, {y}, 0)", lines[5]);
        Assert.Contains("(-35, ", lines[15]);
        Assert.DoesNotContain("(-40, ", lines[16]);
    }
}
