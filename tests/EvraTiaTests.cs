/*
 * Checks EvraTia's output by redirecting the console streams and by catching the exceptions it
 * throws. Every expected text is built with Line, so each case expects the calling class name,
 * EvraTiaTests, after the tag.
 */
using System;
using System.IO;
using Xunit;

public class EvraTiaTests
{
    /// <summary>
    /// Tag expected when no source argument is passed.
    /// </summary>
    const string Sdk = "<color=blue>[LorbeRo-SDK]</color> ";

    /// <summary>
    /// For example, Line(Sdk, "ready") gives the bold SDK tag, the grey italic caller name, a colon
    /// and then "ready".
    /// </summary>
    static string Line(string tag, string text)
    {
        return "<b>" + tag + "</b><i><color=grey>(EvraTiaTests)</color></i>: " + text;
    }

    [Fact]
    public void LogsTaggedLinesAtEachLevel()
    {
        var output = new StringWriter();
        var error = new StringWriter();
        // Log lines are expected on standard output, and warnings and errors on standard error
        // with their prefixes.
        Console.SetOut(output);
        Console.SetError(error);
        EvraTia.Log("ready");
        EvraTia.LogWarning("slow", EvraTia.DebugSource.API);
        EvraTia.LogError("failed", EvraTia.DebugSource.App);
        // The cast value 9 is expected to produce the plain, uncolored "[Debug] " tag.
        EvraTia.Log("plain", (EvraTia.DebugSource)9);
        var n = Environment.NewLine;
        Assert.Equal(Line(Sdk, "ready") + n + Line("[Debug] ", "plain") + n, output.ToString());
        Assert.Equal("Warning: " + Line("<color=aqua>[LorbeRo-API]</color> ", "slow") + n
            + "Error: " + Line("<color=green>[LorbeRo-App]</color> ", "failed") + n, error.ToString());
    }

    [Fact]
    public void ThrowsTaggedExceptions()
    {
        Exception nullReference = null, notImplemented = null, outOfRange = null;
        try { EvraTia.NullReference("gone", EvraTia.DebugSource.Debug); } catch (Exception e) { nullReference = e; }
        try { EvraTia.NotImplementedException("todo"); } catch (Exception e) { notImplemented = e; }
        try { EvraTia.ArgumentOutOfRangeException("far"); } catch (Exception e) { outOfRange = e; }
        // Contains checks only that the tagged line appears somewhere in the message, and the
        // Debug source here expects an orange tag.
        Assert.Contains(Line("<color=orange>[Debug]</color> ", "gone"), Assert.IsType<NullReferenceException>(nullReference).Message);
        Assert.Contains(Line(Sdk, "todo"), Assert.IsType<NotImplementedException>(notImplemented).Message);
        Assert.Contains(Line(Sdk, "far"), Assert.IsType<ArgumentOutOfRangeException>(outOfRange).Message);
    }
}
