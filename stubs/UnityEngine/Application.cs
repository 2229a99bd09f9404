// Stand-in for Unity's Application (UnityEngine): paths from the Engine settings, platform facts, log event.
namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        internal static void Raise(string c, string s, LogType t) => logMessageReceived?.Invoke(c, s, t);
        public static string persistentDataPath => Engine.PersistentDataPath;
        public static string dataPath => System.AppContext.BaseDirectory;
        /// <summary>
        /// This is always Android here, whatever the host.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static bool isEditor => false;
        public static bool isPlaying => true;
        public static bool isFocused { get; internal set; } = true;
        public static string version { get; set; } = "1.0";
        public static int targetFrameRate { get; set; } = -1;
        public static void Quit() { }
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
    }
}
