// A plain stand-in for the Unity engine, which these machines lack: only what Debuger calls.
// Each entry is written as one line on standard output, marked with its level.
namespace UnityEngine
{
    public class Object
    {
    }

    public static class Debug
    {
        public static void Log(object message, Object context)
        {
            Write("Log", message, context);
        }

        public static void LogWarning(object message, Object context)
        {
            Write("Warning", message, context);
        }

        public static void LogError(object message, Object context)
        {
            Write("Error", message, context);
        }

        static void Write(string level, object message, Object context)
        {
            System.Console.WriteLine(context == null ? level + ": " + message : level + ": " + message + " (" + context + ")");
        }
    }
}
