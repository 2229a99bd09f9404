// Stand-in for Unity's SceneManagement (UnityEngine.SceneManagement) and AsyncOperation: scenes built from what Engine.RegisterScene was given.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        Action<AsyncOperation> done;
        internal int startFrame = Time.frameCount;
        public bool isDone { get; private set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed { add { if (isDone) value(this); else done += value; } remove => done -= value; }
        internal void Finish() { progress = 1f; isDone = true; var d = done; done = null; d?.Invoke(this); }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    internal sealed class SceneData
    {
        static int nextHandle;
        public readonly int handle = ++nextHandle;
        public string name;
        public int buildIndex;
        public bool isLoaded = true;
        public readonly List<Transform> roots = new List<Transform>();
    }

    public struct Scene : IEquatable<Scene>
    {
        internal readonly SceneData data;
        internal Scene(SceneData d) => data = d;
        public string name => data?.name;
        public int buildIndex => data?.buildIndex ?? -1;
        public bool isLoaded => data != null && data.isLoaded;
        public bool IsValid() => data != null;
        public int handle => data?.handle ?? 0;
        public GameObject[] GetRootGameObjects() => data == null ? new GameObject[0] : data.roots.Where(t => Object.Alive(t)).Select(t => t.gameObject).ToArray();
        public static bool operator ==(Scene a, Scene b) => a.data == b.data;
        public static bool operator !=(Scene a, Scene b) => a.data != b.data;
        public bool Equals(Scene o) => data == o.data;
        public override bool Equals(object o) => o is Scene s && s.data == data;
        public override int GetHashCode() => handle;
    }

    public static class SceneManager
    {
        static readonly List<SceneData> loaded = new List<SceneData>();
        static SceneData active, dontDestroy;
        static readonly List<(AsyncOperation op, Action run)> pending = new List<(AsyncOperation, Action)>();
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        public static event Action<Scene, Scene> activeSceneChanged;

        internal static SceneData Active
        {
            get
            {
                if (active == null) { active = new SceneData { name = "", buildIndex = -1 }; loaded.Add(active); }
                return active;
            }
        }
        internal static void MoveToDontDestroy(GameObject root)
        {
            if (root.isAsset || root.tr.parentT != null) return;
            dontDestroy ??= new SceneData { name = "DontDestroyOnLoad", buildIndex = -1 };
            root.sceneData?.roots.Remove(root.tr);
            Engine.SetScene(root, dontDestroy);
            dontDestroy.roots.Add(root.tr);
        }
        internal static void ResetAll() { loaded.Clear(); active = null; dontDestroy = null; pending.Clear(); sceneLoaded = null; sceneUnloaded = null; activeSceneChanged = null; }

        public static int sceneCount => loaded.Count;
        public static Scene GetActiveScene() => new Scene(Active);
        public static bool SetActiveScene(Scene scene)
        {
            if (scene.data == null || !scene.data.isLoaded) return false;
            var old = active; active = scene.data;
            if (old != active) activeSceneChanged?.Invoke(new Scene(old), scene);
            return true;
        }
        public static Scene GetSceneAt(int index) => new Scene(loaded[index]);
        public static Scene GetSceneByName(string name) => new Scene(loaded.FirstOrDefault(s => s.name == name));
        static string NameOf(int index) => index >= 0 && index < Engine.sceneOrder.Count ? Engine.sceneOrder[index] : null;

        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) => LoadScene(NameOf(sceneBuildIndex), mode);
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            if (Engine.phase == 0) Engine.OnMainLoop(() => Load(sceneName, mode)); // outside a frame (the first scene): on the main loop all the same
            else pending.Add((new AsyncOperation(), () => Load(sceneName, mode)));
        }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) => LoadSceneAsync(NameOf(sceneBuildIndex), mode);
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            if (sceneName == null || !Engine.scenes.ContainsKey(sceneName)) { Missing(sceneName); return null; }
            var op = new AsyncOperation();
            pending.Add((op, () => Load(sceneName, mode)));
            return op;
        }
        public static AsyncOperation UnloadSceneAsync(string sceneName) => UnloadSceneAsync(GetSceneByName(sceneName));
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            // Unity refuses to unload the last loaded scene, but this stub allows it. The active
            // scene then becomes the first one still loaded, or none.
            if (scene.data == null || !scene.data.isLoaded) { Debug.LogError("Scene to unload is invalid"); return null; }
            var op = new AsyncOperation();
            pending.Add((op, () => Unload(scene.data)));
            return op;
        }

        internal static void ProcessPending()
        {
            foreach (var p in pending.ToArray())
            {
                if (p.op.startFrame >= Time.frameCount) continue;
                if (!p.op.allowSceneActivation) { p.op.progress = 0.9f; continue; }
                pending.Remove(p);
                p.run();
                p.op.Finish();
            }
        }
        static void Missing(string name) => Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");

        static void Load(string name, LoadSceneMode mode)
        {
            if (name == null || !Engine.scenes.TryGetValue(name, out var build)) { Missing(name); return; }
            if (mode == LoadSceneMode.Single) foreach (var s in loaded.ToArray()) Unload(s);
            var sd = new SceneData { name = name, buildIndex = Engine.sceneOrder.IndexOf(name) };
            loaded.Add(sd);
            var old = active;
            if (mode == LoadSceneMode.Single || active == null) { active = sd; Time.level = 0; }
            Engine.Build(sd, build);
            sceneLoaded?.Invoke(new Scene(sd), mode);
            if (old != active) activeSceneChanged?.Invoke(new Scene(old), new Scene(active));
        }
        static void Unload(SceneData sd)
        {
            foreach (var t in sd.roots.ToArray()) if (Object.Alive(t)) Engine.DestroyNow(t.gameObject);
            sd.isLoaded = false;
            loaded.Remove(sd);
            if (active == sd) active = loaded.FirstOrDefault();
            sceneUnloaded?.Invoke(new Scene(sd));
        }
    }
}
