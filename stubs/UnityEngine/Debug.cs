// Stand-in for UnityEngine.Debug: writes the engine's log lines to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object Message)
        {
            Console.WriteLine(Message);
        }

        public static void LogWarning(object Message)
        {
            Console.WriteLine("Warning: " + Message);
        }

        public static void LogError(object Message)
        {
            Console.Error.WriteLine("Error: " + Message);
        }
    }
}
