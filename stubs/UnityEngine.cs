// Stand-in for Unity's UnityEngine, which can't run here: only the members EvraTia calls.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }

        /// <summary>
        /// Unity adds no "Warning: " prefix nor uses standard error; this stub does both.
        /// </summary>
        public static void LogWarning(object message) { System.Console.Error.WriteLine("Warning: " + message); }

        public static void LogError(object message) { System.Console.Error.WriteLine("Error: " + message); }
    }

    public static class Mathf
    {
        public static int Min(int a, int b) { return System.Math.Min(a, b); }
    }
}
