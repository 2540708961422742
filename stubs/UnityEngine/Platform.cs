// Stand-in for Unity's player services: PlayerPrefs (in memory), Time, Debug (to the console), Application,
// SystemInfo (read from this machine) and iOS.Device.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key)
        {
            lock (values) return values.ContainsKey(key);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            lock (values) return values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            lock (values) values[key] = value;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            lock (values) return values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            lock (values) values[key] = value;
        }

        public static void DeleteAll()
        {
            lock (values) values.Clear();
        }

        public static void Save()
        {
        }
    }

    public static class Time
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();

        internal static double Skipped;

        public static float realtimeSinceStartup => (float)(clock.Elapsed.TotalSeconds + Skipped);
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Debug
    {
        public static void Log(object message) => Write(message?.ToString(), "", LogType.Log);

        public static void LogWarning(object message) => Write(message?.ToString(), "", LogType.Warning);

        public static void LogError(object message) => Write(message?.ToString(), "", LogType.Error);

        public static void LogException(Exception exception) => Write(exception.GetType().Name + ": " + exception.Message, exception.StackTrace, LogType.Exception);

        private static void Write(string message, string stackTrace, LogType type)
        {
            (type == LogType.Log ? Console.Out : Console.Error).WriteLine(message);
            Application.RaiseLog(message, stackTrace, type);
        }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    /// <summary>The host sets these as the device would report them.</summary>
    public static class Application
    {
        public static bool isEditor { get; set; }

        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>Every line the player logs, as Unity raises it.</summary>
        public static event LogCallback logMessageReceived;

        internal static void RaiseLog(string condition, string stackTrace, LogType type) => logMessageReceived?.Invoke(condition, stackTrace, type);
    }

    public enum DeviceType
    {
        Unknown,
        Handheld,
        Console,
        Desktop
    }

    public enum NPOTSupport
    {
        None,
        Restricted,
        Full
    }

    public static class SystemInfo
    {
        public static string operatingSystem => Environment.OSVersion.ToString();
        public static string deviceUniqueIdentifier => Environment.MachineName;
        public static string deviceModel => Environment.OSVersion.Platform.ToString();
        public static string deviceName => Environment.MachineName;
        public static DeviceType deviceType => DeviceType.Desktop;
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20);
        public static string processorType => System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString();
        public static int processorFrequency => 0;
        public static int processorCount => Environment.ProcessorCount;
        public static int graphicsDeviceID => 0;
        public static string graphicsDeviceName => "";
        public static Rendering.GraphicsDeviceType graphicsDeviceType => Rendering.GraphicsDeviceType.Null;
        public static string graphicsDeviceVendor => "";
        public static int graphicsDeviceVendorID => 0;
        public static string graphicsDeviceVersion => "";
        public static int graphicsMemorySize => 0;
        public static bool graphicsMultiThreaded => false;
        public static int graphicsShaderLevel => 0;
        public static int maxTextureSize => 0;
        public static NPOTSupport npotSupport => NPOTSupport.None;
    }
}

namespace UnityEngine.Rendering
{
    public enum GraphicsDeviceType
    {
        Null = 4
    }
}

namespace UnityEngine.iOS
{
    public enum DeviceGeneration
    {
        Unknown = 0
    }

    /// <summary>No iOS device here: an unknown generation and no advertising id.</summary>
    public static class Device
    {
        public static DeviceGeneration generation => DeviceGeneration.Unknown;
        public static string advertisingIdentifier => "";
    }
}
