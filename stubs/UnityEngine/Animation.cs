// Stand-in for Unity's animation (UnityEngine): Animator keeps its state, parameters and clock; AnimationCurve evaluates.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AnimationClip : Object { public float length { get; set; } = 1f; }
    public class RuntimeAnimatorController : Object
    {
        readonly List<AnimationClip> clips = new List<AnimationClip>();
        internal AnimationClip Clip(string name)
        {
            var c = clips.FirstOrDefault(x => x.name == name);
            if (c == null) clips.Add(c = new AnimationClip { name = name });
            return c;
        }
        public AnimationClip[] animationClips { get { if (clips.Count == 0) Clip("Default"); return clips.ToArray(); } }
    }

    public struct AnimatorStateInfo
    {
        internal string stateName;
        public float length { get; internal set; }
        public float normalizedTime { get; internal set; }
        public bool IsName(string name) => name == stateName || name.EndsWith("." + stateName);
    }
    public struct AnimatorClipInfo { public AnimationClip clip { get; internal set; } public float weight { get; internal set; } }

    public sealed class Animator : Behaviour
    {
        sealed class Layer { public string state = "Default"; public double start; public float offset; }
        readonly Dictionary<int, Layer> layers = new Dictionary<int, Layer>();
        readonly List<string> layerNames = new List<string> { "Base Layer" };
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        RuntimeAnimatorController controller;
        public RuntimeAnimatorController runtimeAnimatorController { get => controller ??= new RuntimeAnimatorController { name = name }; set => controller = value; }
        public float speed { get; set; } = 1f;

        Layer L(int i) { if (i < 0) i = 0; if (!layers.TryGetValue(i, out var l)) layers[i] = l = new Layer { start = Time.t }; return l; }
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            var l = L(layer);
            l.state = stateName; l.start = Time.t; l.offset = float.IsNegativeInfinity(normalizedTime) ? 0 : normalizedTime;
            runtimeAnimatorController.Clip(stateName);
        }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            var l = L(layerIndex);
            var clip = runtimeAnimatorController.Clip(l.state);
            return new AnimatorStateInfo { stateName = l.state, length = clip.length, normalizedTime = l.offset + (float)((Time.t - l.start) * speed / Math.Max(clip.length, 1e-4f)) };
        }
        public void Update(float deltaTime) { foreach (var l in layers.Values) l.start -= deltaTime; }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) => new[] { new AnimatorClipInfo { clip = runtimeAnimatorController.Clip(L(layerIndex).state), weight = 1f } };
        /// <summary>
        /// This is always false. Play switches state at once.
        /// </summary>
        public bool IsInTransition(int layerIndex) => false;
        /// <summary>
        /// Unknown names are added here and get a new index. Unity returns -1 for a layer it does
        /// not have.
        /// </summary>
        public int GetLayerIndex(string layerName) { var i = layerNames.IndexOf(layerName); if (i < 0) { layerNames.Add(layerName); i = layerNames.Count - 1; } return i; }
        /// <summary>
        /// A trigger stays set until ResetTrigger. Unity clears it when a transition consumes it.
        /// </summary>
        public void SetTrigger(string name) { parameters[name] = true; Engine.RaiseAnimatorTriggered(this, name); }
        public void ResetTrigger(string name) => parameters.Remove(name);
        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && v is bool b && b;
        public void SetFloat(string name, float value) => parameters[name] = value;
        public float GetFloat(string name) => parameters.TryGetValue(name, out var v) && v is float f ? f : 0f;
        public void SetInteger(string name, int value) => parameters[name] = value;
    }

    [Serializable]
    public struct Keyframe
    {
        public float time, value, inTangent, outTangent;
        public Keyframe(float time, float value) : this(time, value, 0, 0) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
    }

    [Serializable]
    public class AnimationCurve
    {
        [SerializeField] Keyframe[] m_Keys;
        public AnimationCurve() => m_Keys = new Keyframe[0];
        public AnimationCurve(params Keyframe[] keys) => this.keys = keys;
        public Keyframe[] keys { get => (Keyframe[])m_Keys.Clone(); set => m_Keys = (value ?? new Keyframe[0]).OrderBy(k => k.time).ToArray(); }
        public int length => m_Keys.Length;
        public static AnimationCurve EaseInOut(float ts, float vs, float te, float ve) => new AnimationCurve(new Keyframe(ts, vs), new Keyframe(te, ve));
        public float Evaluate(float time)
        {
            var k = m_Keys;
            if (k.Length == 0) return 0;
            if (time <= k[0].time) return k[0].value;
            if (time >= k[k.Length - 1].time) return k[k.Length - 1].value;
            int i = 1; while (k[i].time < time) i++;
            Keyframe a = k[i - 1], b = k[i];
            float dt = b.time - a.time, t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
            return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * a.outTangent * dt + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * b.inTangent * dt;
        }
    }
}
