using UnityEngine;

namespace Telemetry
{
    /// <summary>
    /// The project's log: every level goes through UnityEngine.Debug.
    /// </summary>
    public static class Logger
    {
        public static void Log(string message)
        {
            Debug.Log(message);
        }

        public static void Warning(string message)
        {
            Debug.LogWarning(message);
        }

        public static void Error(string message)
        {
            Debug.LogError(message);
        }

        public static void LogError(string message)
        {
            Debug.LogError(message);
        }
    }
}
