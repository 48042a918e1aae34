/*
 * These tests call Program.Main with argument arrays and check its exit code and printed text.
 * They capture that text by swapping the process-wide Console.Out for each call. They also check
 * Program.Options.Create's parsing and its record-style ToString, equality, hash code and
 * ordering. Last, they check that the static l.ac.PlaneSet tables and the WatchLogs logger load.
 */
using System;
using System.IO;
using Xunit;

public class MainTests
{
    /// <summary>
    /// Main's output goes to a StringWriter, and the finally block restores the previous writer
    /// even if Main throws.
    /// </summary>
    static (int, string) Run(params string[] argv)
    {
        var output = new StringWriter();
        var previous = Console.Out;
        Console.SetOut(output);
        try
        {
            return (Program.Main(argv), output.ToString());
        }
        finally
        {
            Console.SetOut(previous);
        }
    }

    [Fact]
    public void HelpPrintsUsageAndOnlyExactSpellingsAreHelp()
    {
        // "--help" is honoured after a file name, giving exit code 0 and the usage text.
        var (code, text) = Run("a.yaml", "--help");
        Assert.Equal(0, code);
        Assert.Contains("[-r|--reset] [config file]", text);
        Assert.Contains("config.yaml", text);

        (code, text) = Run("-H");
        Assert.Equal(0, code);
        Assert.Contains("ConfigFile = \"-H\"", text);
    }

    [Fact]
    public void RunPrintsResolvedOptions()
    {
        // The last file argument wins, so "b.yaml" replaces "a.yaml".
        var (code, text) = Run("a.yaml", "-r", "b.yaml");
        Assert.Equal(0, code);
        Assert.Contains("ConfigFile = \"b.yaml\"", text);
        Assert.Contains("DoReset = true", text);

        (_, text) = Run();
        Assert.Contains("ConfigFile = \"config.yaml\"", text);
        Assert.Contains("DoReset = false", text);
    }
}

public class OptionsTests
{
    [Fact]
    public void ToStringPrintsTheRecord()
    {
        // Replace turns Windows line endings into "\n", so the expected text matches on any
        // platform.
        Assert.Equal("{ ConfigFile = \"a.yaml\"\n  DoReset = true }",
            Program.Options.Create(new[] { "a.yaml", "-r" }).ToString().Replace("\r\n", "\n"));
    }

    [Fact]
    public void EqualityAndHashFollowBothFields()
    {
        var a = Program.Options.Create(new[] { "a.yaml", "-r" });
        // The order of flags and file doesn't change the result, so a and b must be equal and hash
        // alike.
        var b = Program.Options.Create(new[] { "-r", "a.yaml" });
        Assert.True(a.Equals(b));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.False(a.Equals(Program.Options.Create(new[] { "a.yaml" })));
    }

    [Fact]
    public void OrdersByFileThenResetAndAboveNull()
    {
        var aReset = Program.Options.Create(new[] { "a.yaml", "--reset" });
        var b = Program.Options.Create(new[] { "b.yaml" });
        Assert.True(aReset.CompareTo(b) < 0);
        // "B.yaml" sorts before "a.yaml" whatever the reset flag, because 'B' (0x42) comes before
        // 'a' (0x61) in an ordinal comparison.
        Assert.True(Program.Options.Create(new[] { "B.yaml" }).CompareTo(aReset) < 0);
        // With the same file, reset false orders below reset true.
        Assert.True(Program.Options.Create(new[] { "a.yaml" }).CompareTo(aReset) < 0);
        // The cast selects the object overload of CompareTo, and any instance orders above null.
        Assert.True(b.CompareTo((object)null) > 0);
    }
}

public class StaticStateTests
{
    [Fact]
    public void LibraryStateLoads()
    {
        // 12 German and 13 Russian types, one for each vehicles field of that side.
        Assert.Equal(12, l.ac.PlaneSet.germanPlaneTypes.Length);
        Assert.Equal(13, l.ac.PlaneSet.russianPlaneTypes.Length);
        Assert.DoesNotContain(null, l.ac.PlaneSet.germanPlaneTypes);
        Assert.DoesNotContain(null, l.ac.PlaneSet.russianPlaneTypes);
        Assert.Equal("l.ac.PlaneSet", l.ac.PlaneSet.log.Name);
        Assert.Equal("Campaign.LogWatching.WatchLogs", Campaign.LogWatching.WatchLogs.logger.Name);
    }
}
