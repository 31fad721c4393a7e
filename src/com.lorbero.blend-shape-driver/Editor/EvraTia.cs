/*
 * Builds Unity console messages and exception texts that start with a bold, colour-coded source
 * tag and the name of the calling class. Each public method joins Prefix and CurrentClass into a
 * "prefix(class): " header and appends the message object. The first three methods log through
 * Debug, and the last three throw instead.
 */
using UnityEngine;
using System;

public sealed class EvraTia {
    public enum DebugSource
    {
        Debug,
        App,
        API,
        SDK
    }

    private static string Prefix(DebugSource source)
    {
        // Used only for a source outside the four named values, such as a cast integer; it has no
        // colour tag.
        string tag = "[Debug] ";
        switch (source)
        {
            case DebugSource.SDK:
                tag = "<color=blue>[LorbeRo-SDK]</color> ";
                break;
            case DebugSource.API:
                tag = "<color=aqua>[LorbeRo-API]</color> ";
                break;
            case DebugSource.App:
                tag = "<color=green>[LorbeRo-App]</color> ";
                break;
            case DebugSource.Debug:
                tag = "<color=orange>[Debug]</color> ";
                break;
            default:
                break;
        }
        // The bold tag wraps the whole label, including its colour tag, as Unity rich text.
        return "<b>" + tag + "</b>";
    }

    private static string CurrentClass
    {
        get
        {
            var st = new System.Diagnostics.StackTrace();
            // Frame 0 is this getter, frame 1 the public method that read it, and frame 2 that
            // method's caller. Min keeps the index within a shallow stack, and f is below zero
            // only when there are no frames.
            var f = Mathf.Min(st.FrameCount - 1, 2);
            if(f < 0) { return "{NoClass}"; }
            return "<i><color=grey>(" + st.GetFrame(f).GetMethod().DeclaringType.Name + ")</color></i>";
        }
    }

    public static void Log(object message, DebugSource source = DebugSource.SDK) {
        string prefix = Prefix(source);
        // A null message adds nothing, because string concatenation treats null as empty.
        Debug.Log(string.Format("{0}{1}: ", prefix, CurrentClass) + message);
    }

    public static void LogWarning(object message, DebugSource source = DebugSource.SDK) {
        string prefix = Prefix(source);
        Debug.LogWarning(string.Format("{0}{1}: ", prefix, CurrentClass) + message);
    }

    public static void LogError(object message, DebugSource source = DebugSource.SDK) {
        string prefix = Prefix(source);
        Debug.LogError(string.Format("{0}{1}: ", prefix, CurrentClass) + message);
    }

    /// <summary>
    /// This method throws instead of logging, so code after a call to it or to either method below
    /// does not run.
    /// </summary>
    public static void NullReference(object message, DebugSource source = DebugSource.SDK) {
        string prefix = Prefix(source);
        throw new NullReferenceException(string.Format("{0}{1}: ", prefix, CurrentClass) + message);
    }

    public static void NotImplementedException(object message, DebugSource source = DebugSource.SDK) {
        string prefix = Prefix(source);
        throw new NotImplementedException(string.Format("{0}{1}: ", prefix, CurrentClass) + message);
    }

    public static void ArgumentOutOfRangeException(object message, DebugSource source = DebugSource.SDK) {
        string prefix = Prefix(source);
        throw new ArgumentOutOfRangeException(string.Format("{0}{1}: ", prefix, CurrentClass) + message);
    }
}
