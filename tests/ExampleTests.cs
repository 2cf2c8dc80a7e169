/*
 * Runs the program with button, level number, next level and stored level arguments, then checks
 * the console text it prints.
 */
using Xunit;

public class ExampleTests
{
    static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Passes the array as the single args parameter of the top-level entry point.
        typeof(ExampleTests).Assembly.EntryPoint.Invoke(null, [args]);
        return output.ToString();
    }

    [Fact]
    public void Use_turns_both_objects_on_and_removes_the_trigger() =>
        Assert.StartsWith("ObjTrigger active: True\nObjTrigger2 active: True\ntrigger destroyed", Run("Use", "1", "2", "1"));

    [Fact]
    public void Use_at_the_end_fades_in_and_loads_after_3_s()
    {
        var output = Run("Use", "1", "2", "1");
        Assert.Contains("0.50\nfade alpha 0.75", output);
        // Split yields one more piece than there are fade lines, and 12 frames at 0.25 s each are
        // the expected 3 seconds.
        Assert.Equal(12, output[..output.LastIndexOf("load level 2")].Split("fade").Length - 1);
        Assert.EndsWith("level reached: 2\n", output);
    }

    [Fact]
    public void Another_button_does_nothing() => Assert.Equal("level reached: 1\n", Run("Jump", "1", "2", "1"));

    [Fact]
    public void A_replay_keeps_the_higher_level() => Assert.EndsWith("level reached: 5\n", Run("Use", "1", "2", "5"));
}
