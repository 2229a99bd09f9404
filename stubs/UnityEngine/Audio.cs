// Stand-in for Unity's audio (UnityEngine): AudioClip, AudioSource and AudioListener hold their values and play nothing.
namespace UnityEngine
{
    public class AudioClip : Object { public float length { get; internal set; } }

    public sealed class AudioSource : Behaviour
    {
        bool playing;
        double startedAt;
        [field: SerializeField] public AudioClip clip { get; set; }
        [field: SerializeField] public float volume { get; set; } = 1f;
        [field: SerializeField] public bool loop { get; set; }
        [field: SerializeField] public bool playOnAwake { get; set; } = true;
        public bool isPlaying => playing && (loop || clip == null || clip.length <= 0 || Time.t - startedAt < clip.length);
        public void Play() { playing = true; startedAt = Time.t; }
        /// <summary>
        /// Does nothing here; Unity plays the clip once.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() => playing = false;
    }

    public sealed class AudioListener : Behaviour { public static float volume { get; set; } = 1f; public static bool pause { get; set; } }
}
