/*
 * Checks Debuger by sending standard output, where the engine's Debug class writes each entry,
 * into a buffer and comparing the printed lines. xUnit builds a fresh instance for each test, so
 * the constructor captures output again and turns logging back on after a test that left it off.
 */
using System;
using System.IO;
using Xunit;

// Debuger's state is static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DebugerTests
{
    /// <summary>
    /// NeverSet is never passed to SetLogState, so its entry shows that a category with no recorded
    /// state is printed.
    /// </summary>
    enum Category { Silenced = 2, NeverSet = 3 }

    readonly StringWriter output = new StringWriter();

    public DebugerTests()
    {
        Console.SetOut(output);
        Debuger.EnableLog = true;
    }

    string[] Printed()
    {
        // Splitting on the newline and dropping empty pieces gives one string per entry, and an
        // empty array when nothing was printed.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EachLevelReachesItsEngineCall()
    {
        var context = new UnityEngine.Object();
        Debuger.Log(1, "a");
        Debuger.LogWarning(1, "b");
        Debuger.LogError(1, "c");
        Debuger.Log(1, "d", context);
        Debuger.LogWarning(1, "e", context);
        Debuger.LogError(1, "f", context);
        // The context prints through its default ToString, which is the full type name, in
        // parentheses.
        Assert.Equal(new[] { "Log: a", "Warning: b", "Error: c", "Log: d (UnityEngine.Object)",
            "Warning: e (UnityEngine.Object)", "Error: f (UnityEngine.Object)" }, Printed());
    }

    [Fact]
    public void NothingIsPrintedOrCheckedWhileLogIsOff()
    {
        Debuger.EnableLog = false;
        // Strings are not valid categories, yet nothing throws, so the category goes unexamined
        // while logging is off.
        Debuger.Log("not an id", "a");
        Debuger.LogWarning("not an id", "b");
        Debuger.LogError("not an id", "c");
        Assert.Empty(Printed());
    }

    [Fact]
    public void SetLogStateSwitchesOneCategory()
    {
        Debuger.SetLogState(Category.Silenced, false);
        Debuger.Log(Category.Silenced, "a");
        Debuger.SetLogState(Category.Silenced, true);
        Debuger.Log(Category.Silenced, "b");
        Debuger.SetLogState(Category.Silenced, false);
        Debuger.LogWarning(Category.Silenced, "c");
        Debuger.LogError(Category.Silenced, "d");
        Debuger.Log(Category.NeverSet, "e");
        Assert.Equal(new[] { "Log: b", "Log: e" }, Printed());
        // A string category fails the cast inside SetLogState.
        Assert.Throws<InvalidCastException>(() => Debuger.SetLogState("not an id", false));
    }
}
