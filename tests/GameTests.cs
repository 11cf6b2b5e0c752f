/*
 * Runs the example's entry point on scripted input lines and checks the output, the scene and the
 * stub state it leaves behind.
 */
using UnityEngine;
using Xunit;
public class GameTests
{
    /// <summary>
    /// Thirty frames of full right input.
    /// </summary>
    static string Right = string.Concat(Enumerable.Repeat("1 0\n", 30));
    static string Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // The scene list is static, so it is cleared here to stop objects from an earlier test
        // leaking into this one.
        GameObject.scene.Clear();
        // Passes null as the args array to the top-level entry point.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [null]);
        return output.ToString();
    }
    static Transform Of(string tag) => GameObject.FindGameObjectsWithTag(tag)[0].transform;
    [Fact]
    public void MovesAndSpinsIgnoringReturnInPlay()
    {
        Run("1 0\n0 0 r\n");
        Assert.Equal(0.1, Of("Player").position.x, 3);
        Assert.Equal(90, Of("Player").eulerAngles.y, 3);
        // After two frames, 2 × 90 × 0.02 gives 3.6 degrees of spin.
        Assert.Equal(3.6, Of("Pickup").eulerAngles.y, 3);
    }
    [Fact]
    public void PickupsScoreAndTheFinishEnds()
    {
        Assert.Contains("1\nGame Over, press ENTER to play again\nYou lost", Run(Right));
        Assert.True(((AudioSource)GameObject.scene[0].GetComponent(typeof(AudioSource))).isPlaying);
        // After one pickup is taken, the player, the other pickup and the finish remain.
        Assert.Equal(3, GameObject.scene.Count);
        Assert.Equal(1.5, Of("Player").position.x, 3);
        Assert.Contains("You won!", Run("-5 0\n" + Right));
    }
    [Fact]
    public void ReturnRestartsAtTheEnd()
    {
        // The Return line is expected to reload the level, and the following line rebuilds a scene
        // whose score starts at zero.
        Assert.EndsWith("Score: 0\n", Run(Right + "0 0 r\n0 0\n"));
        Assert.Equal("Game", Application.loadedLevelName);
    }
}
