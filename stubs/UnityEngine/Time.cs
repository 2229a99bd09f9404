// Stand-in for Unity's Time (UnityEngine): the game clock advanced by the frame loop's fixed step.
namespace UnityEngine
{
    public static class Time
    {
        internal static double t, ut, realtime, level;
        internal static int frames;
        public static float time => (float)t;
        public static float unscaledTime => (float)ut;
        public static float fixedTime => (float)t;
        public static float fixedUnscaledTime => (float)ut;
        public static float realtimeSinceStartup => (float)realtime;
        public static double realtimeSinceStartupAsDouble => realtime;
        public static double timeAsDouble => t;
        public static float timeSinceLevelLoad => (float)level;
        public static int frameCount => frames;
        public static float timeScale { get; set; } = 1f;
        public static float deltaTime => Engine.FrameStep * timeScale;
        public static float smoothDeltaTime => deltaTime;
        public static float unscaledDeltaTime => Engine.FrameStep;
        public static float fixedDeltaTime { get => Engine.FrameStep; set { } }
        public static float fixedUnscaledDeltaTime => Engine.FrameStep;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static bool inFixedTimeStep => Engine.phase == 1;
    }
}
