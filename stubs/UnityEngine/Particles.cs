// Stand-in for Unity's ParticleSystem (UnityEngine): play state and the main module's values; nothing is emitted.
namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        public struct MinMaxCurve
        {
            public float constant { get; set; }
            public MinMaxCurve(float constant) : this() => this.constant = constant;
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }
        internal sealed class Settings { public float duration = 5f; public bool loop = true; public MinMaxCurve lifetime = 5f; }
        public struct MainModule
        {
            readonly Settings s;
            internal MainModule(Settings s) => this.s = s;
            public float duration { get => s.duration; set => s.duration = value; }
            public bool loop { get => s.loop; set => s.loop = value; }
            public MinMaxCurve startLifetime { get => s.lifetime; set => s.lifetime = value; }
        }
        readonly Settings settings = new Settings();
        bool playing;
        double startedAt;
        public MainModule main => new MainModule(settings);
        public bool isPlaying => playing && (settings.loop || Time.t - startedAt < settings.duration);
        public bool isStopped => !playing;
        public void Play() => Play(true);
        public void Play(bool withChildren) { playing = true; startedAt = Time.t; if (withChildren) foreach (var c in Children()) c.Play(false); }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { playing = false; if (withChildren) foreach (var c in Children()) c.Stop(false); }
        /// <summary>
        /// This does nothing here because no particles exist. Unity's Clear removes every live
        /// particle.
        /// </summary>
        public void Clear(bool withChildren = true) { }
        ParticleSystem[] Children() => System.Array.FindAll(GetComponentsInChildren<ParticleSystem>(true), p => p != this);
    }
}
