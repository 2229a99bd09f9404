// Stand-in-only entry of the engine stand-in (UnityEngine): the frame loop, object registry, lifecycle calls, main-thread queue.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        public static float FrameStep { get; set; } = 1f / 30;
        static string persistentPath, resourcesRoot;
        public static string PersistentDataPath
        {
            get
            {
                if (persistentPath == null)
                {
                    persistentPath = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                    // Unity keeps one persistent folder per application across runs; this default
                    // is new for each process, so saved files do not carry over.
                    if (string.IsNullOrEmpty(persistentPath)) persistentPath = Path.Combine(Path.GetTempPath(), "unity-persistent-" + Environment.ProcessId);
                }
                Directory.CreateDirectory(persistentPath);
                return persistentPath;
            }
            set => persistentPath = value;
        }
        public static string ResourcesRoot
        {
            get
            {
                if (resourcesRoot != null) return resourcesRoot;
                for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                {
                    var p = Path.Combine(d.FullName, "001_Generics", "Resources");
                    if (Directory.Exists(p)) return resourcesRoot = p;
                }
                return Path.Combine(AppContext.BaseDirectory, "Resources");
            }
            set => resourcesRoot = value;
        }
        public static IDictionary<string, string> HostRedirects { get; } = SeedRedirects();
        static IDictionary<string, string> SeedRedirects()
        {
            var d = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in (Environment.GetEnvironmentVariable("UNITY_HOST_REDIRECTS") ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var i = pair.IndexOf('=');
                if (i > 0) d[pair.Substring(0, i).Trim()] = pair.Substring(i + 1).Trim();
            }
            return d;
        }

        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly List<string> sceneOrder = new List<string>();
        internal static readonly Dictionary<string, Action<GameObject>> prefabs = new Dictionary<string, Action<GameObject>>();
        public static void RegisterScene(string name, Action build) { if (!scenes.ContainsKey(name)) sceneOrder.Add(name); scenes[name] = build; }
        public static void RegisterPrefab(string resourcesPath, Action<GameObject> build) => prefabs[resourcesPath] = build;
        // A placeholder handed out a component on demand, one the scene or prefab would have held from the start (the DI stand-in injects it).
        public static event Action<Component> AutoAdded;
        internal static void RaiseAutoAdded(Component c) => AutoAdded?.Invoke(c);
        // A trigger set on an animator: the start plays what the state it leads to would call (its clip's animation events).
        public static event Action<Animator, string> AnimatorTriggered;
        internal static void RaiseAnimatorTriggered(Animator a, string trigger) => AnimatorTriggered?.Invoke(a, trigger);
        // A prefab that a serialized field references (not loaded by path): an asset whose instances the build fills.
        public static GameObject Prefab(string name, Action<GameObject> build)
        {
            var go = new GameObject(name) { prefabBuild = build };
            MakeAsset(go);
            return go;
        }

        // ---- registry ----
        static readonly List<GameObject> gameObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> liveAssets = new List<Object>();
        static readonly List<(Object obj, double at)> destroyQueue = new List<(Object, double)>();
        internal static int phase;
        internal static void Register(GameObject go) => gameObjects.Add(go);
        internal static GameObject[] LiveGameObjects() => gameObjects.Where(Object.Alive).ToArray();
        internal static SceneData CreationScene()
        {
            for (int i = buildScenes.Count - 1; i >= 0; i--) if (buildScenes[i] != null) return buildScenes[i];
            return SceneManager.Active;
        }
        internal static List<Transform> RootsOf(Transform t) => t.go.sceneData?.roots ?? new List<Transform>();
        internal static void SetScene(GameObject go, SceneData sd)
        {
            go.sceneData = sd;
            foreach (var c in go.tr.children) SetScene(c.go, sd);
        }
        internal static void MakeAsset(GameObject go)
        {
            go.sceneData?.roots.Remove(go.tr);
            SetScene(go, null);
            go.isAsset = true;
        }

        // ---- builds (deferred Awake) ----
        static readonly List<SceneData> buildScenes = new List<SceneData>();
        internal static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        internal static void BeginBuild(SceneData sd) => buildScenes.Add(sd);
        internal static void EndBuild()
        {
            buildScenes.RemoveAt(buildScenes.Count - 1);
            if (buildScenes.Count > 0) return;
            var list = pendingAwake.ToArray();
            pendingAwake.Clear();
            foreach (var mb in list)
            {
                mb.pendingAwake = false;
                if (Object.Alive(mb) && !mb.awoken && mb.go.activeInHierarchy) Awaken(mb);
            }
        }
        internal static void Build(SceneData sd, Action build)
        {
            BeginBuild(sd);
            try { build?.Invoke(); }
            catch (Exception e) { Debug.LogException(e); }
            finally { EndBuild(); }
        }

        // ---- components ----
        internal static Component AddComponent(GameObject go, Type type, bool fill, int depth = 0)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type.IsInterface)
            {
                Debug.LogError("AddComponent asking for invalid type " + type);
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(type)) return go.tr;
            if (fill)
                foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                    foreach (var t in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                        if (t != null && !t.IsAbstract && !go.components.Any(x => Object.Alive(x) && t.IsInstanceOfType(x))) AddComponent(go, t, true, depth);
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = go;
            go.components.Add(c);
            if (fill) Fill(c, go, depth);
            if (c is MonoBehaviour mb) { behaviours.Add(mb); WakeOrDefer(mb); }
            return c;
        }
        // Awake waits while a build is open, else runs now if the object is active.
        static void WakeOrDefer(MonoBehaviour mb)
        {
            if (buildScenes.Count > 0) { if (!mb.pendingAwake) { mb.pendingAwake = true; pendingAwake.Add(mb); } }
            else if (mb.go.activeInHierarchy) Awaken(mb);
        }

        static void Awaken(MonoBehaviour mb)
        {
            mb.awoken = true;
            toStart.Add(mb);
            Call(mb, "Awake");
            if (Object.Alive(mb) && mb.enabled && mb.go.activeInHierarchy) Call(mb, "OnEnable");
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            foreach (var c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || !Object.Alive(mb)) continue;
                if (nowActive)
                {
                    if (!go.activeInHierarchy) return;
                    if (!mb.awoken) WakeOrDefer(mb);
                    else { toStart.Add(mb); if (mb.enabled) Call(mb, "OnEnable"); }
                }
                else if (mb.awoken)
                {
                    if (mb.enabled) Call(mb, "OnDisable");
                    mb.StopAllCoroutines();
                }
            }
            foreach (var ch in go.tr.children.ToArray())
                if (ch.go.active) ActivationChanged(ch.go, nowActive);
        }

        // ---- destruction ----
        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (!destroyQueue.Any(d => ReferenceEquals(d.obj, obj))) destroyQueue.Add((obj, Time.t + t));
        }
        static void ProcessDestroyQueue()
        {
            for (int guard = 0; guard < 100; guard++)
            {
                var ready = destroyQueue.Where(d => d.at <= Time.t + 1e-6).ToList();
                if (ready.Count == 0) return;
                destroyQueue.RemoveAll(d => ready.Contains(d));
                foreach (var d in ready) if (Object.Alive(d.obj)) DestroyNow(d.obj);
            }
        }
        internal static void DestroyNow(Object obj)
        {
            switch (obj)
            {
                case GameObject go:
                    var all = go.Subtree(true).ToList();
                    foreach (var g in all)
                        foreach (var c in g.components.ToArray())
                            if (c is MonoBehaviour mb && mb.awoken && mb.enabled && g.activeInHierarchy) Call(mb, "OnDisable");
                    foreach (var g in all)
                        foreach (var c in g.components.ToArray())
                            if (c is MonoBehaviour mb && mb.awoken) Call(mb, "OnDestroy");
                    if (go.tr.parentT != null) go.tr.parentT.children.Remove(go.tr);
                    else go.sceneData?.roots.Remove(go.tr);
                    foreach (var g in all)
                    {
                        foreach (var c in g.components) Kill(c);
                        g.destroyed = true;
                        gameObjects.Remove(g);
                    }
                    break;
                case Transform _:
                    Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                    break;
                case Component comp:
                    if (comp is MonoBehaviour b && b.awoken)
                    {
                        if (b.enabled && b.go.activeInHierarchy) Call(b, "OnDisable");
                        Call(b, "OnDestroy");
                    }
                    comp.go.components.Remove(comp);
                    Kill(comp);
                    break;
                default:
                    if (obj is ScriptableObject so) { Call(so, "OnDisable"); Call(so, "OnDestroy"); }
                    obj.destroyed = true;
                    liveAssets.Remove(obj);
                    break;
            }
        }
        static void Kill(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb) { mb.StopAllCoroutines(); mb.invokes.Clear(); behaviours.Remove(mb); }
        }

        // ---- reflection calls ----
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static MethodInfo Find(Type type, string name, int args)
        {
            if (methods.TryGetValue((type, name, args), out var m)) return m;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(object); t = t.BaseType)
            {
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args && !x.IsGenericMethodDefinition);
                if (m != null) break;
            }
            return methods[(type, name, args)] = m;
        }
        internal static object Call(Object o, string name, params object[] args)
        {
            var m = Find(o.GetType(), name, args.Length);
            if (m == null) return null;
            try
            {
                var r = m.Invoke(o, args);
                // Unity runs only Start as a coroutine when it returns an enumerator; here Awake
                // and OnEnable are run as coroutines too.
                if (r is IEnumerator e && o is MonoBehaviour mb && (name == "Start" || name == "Awake" || name == "OnEnable")) mb.StartCoroutine(e);
                return r;
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }
        internal static object CallByName(MonoBehaviour mb, string name, object value)
        {
            if (value != null && Find(mb.GetType(), name, 1) != null) return Call(mb, name, value);
            if (Find(mb.GetType(), name, 0) != null) return Call(mb, name);
            Debug.LogError("Method " + name + " not found on " + mb.GetType().Name);
            return null;
        }

        // ---- serialized fields and placeholders ----
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static readonly HashSet<Type> bases = new HashSet<Type> { typeof(object), typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(ScriptableObject), typeof(Transform), typeof(ValueType) };
        internal static FieldInfo[] SerializedFields(Type type)
        {
            if (fieldCache.TryGetValue(type, out var fs)) return fs;
            var list = new List<FieldInfo>();
            for (var t = type; t != null && !bases.Contains(t); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), false))) list.Add(f);
            return fieldCache[type] = list.ToArray();
        }
        internal static bool UserSerializable(Type t) => t.IsDefined(typeof(SerializableAttribute), false) && !(t.Namespace ?? "").StartsWith("System");
        internal static bool IsSerializableClass(Type t) => t.IsClass && !t.IsAbstract && !typeof(Object).IsAssignableFrom(t)
            && !typeof(Delegate).IsAssignableFrom(t) && UserSerializable(t) && !t.IsGenericTypeDefinition;
        internal static bool IsList(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);

        // Types being filled: a placeholder never holds one of its own ancestors' types, so the tree stays finite.
        static readonly List<Type> filling = new List<Type>();
        internal static void Fill(object target, GameObject host, int depth)
        {
            filling.Add(target.GetType());
            try
            {
                foreach (var f in SerializedFields(target.GetType()))
                {
                    var v = f.GetValue(target);
                    if (v != null && !(v is Object o && !Object.Alive(o))) continue;
                    var nv = Placeholder(f.FieldType, f.Name, host, depth);
                    if (nv != null) f.SetValue(target, nv);
                }
            }
            finally { filling.RemoveAt(filling.Count - 1); }
        }
        static object Placeholder(Type ft, string name, GameObject host, int depth)
        {
            if (ft == typeof(string)) return "";
            if (ft.IsArray) return Array.CreateInstance(ft.GetElementType(), 0);
            if (IsList(ft)) return Activator.CreateInstance(ft);
            if (ft.IsAbstract || ft.IsInterface || depth >= 8 || filling.Contains(ft)) return null;
            if (typeof(Object).IsAssignableFrom(ft))
            {
                // Unity leaves an unassigned object reference null; here each such field gets a
                // placeholder object, component or asset.
                if (ft == typeof(GameObject)) return Child(host, name);
                if (typeof(Component).IsAssignableFrom(ft))
                {
                    var g = Child(host, name);
                    return typeof(Transform).IsAssignableFrom(ft) ? g.tr : AddComponent(g, ft, true, depth + 1);
                }
                if (typeof(ScriptableObject).IsAssignableFrom(ft)) return ScriptableObject.Create(ft, depth + 1, name);
                return BlankAsset(ft, name);
            }
            if (IsSerializableClass(ft) && ft.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                try { var inst = Activator.CreateInstance(ft, true); Fill(inst, host, depth + 1); return inst; }
                catch { return null; }
            }
            return null;
        }
        static GameObject Child(GameObject host, string name)
        {
            var g = new GameObject(name) { autoAdd = true }; // a placeholder holds whatever component its users ask for
            if (host == null || name.IndexOf("prefab", StringComparison.OrdinalIgnoreCase) >= 0) MakeAsset(g);
            else g.tr.SetParent(host.tr, false);
            return g;
        }
        internal static Object BlankAsset(Type t, string name)
        {
            try
            {
                var o = (Object)Activator.CreateInstance(t, true);
                o.name = name;
                return o;
            }
            catch { return null; }
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Transform parent, bool worldStays, (Vector3 p, Quaternion r)? at)
        {
            if (!Object.Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.go;
            if (src == null)
            {
                var copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                if (copy is ScriptableObject) liveAssets.Add(copy);
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root;
            BeginBuild(null);
            try
            {
                if (src.prefabBuild != null)
                {
                    // A built prefab's root holds what its build adds and hands out nothing else (its placeholders below still do).
                    root = new GameObject(src.name + "(Clone)");
                    root.active = src.active;
                    Place(root, parent, worldStays, at);
                    try { src.prefabBuild(root); } catch (Exception e) { Debug.LogException(e); }
                    map[src] = root;
                }
                else
                {
                    root = CopyTree(src, map);
                    root.name = src.name + "(Clone)";
                    foreach (var pair in map.ToArray())
                        if (pair.Key is Component c && !(c is Transform))
                            foreach (var f in SerializedFields(c.GetType())) f.SetValue(pair.Value, CopyValue(f.GetValue(c), map, 0));
                    Place(root, parent, worldStays, at);
                }
            }
            finally { EndBuild(); }
            if (original is Component oc)
                return map.TryGetValue(oc, out var r) ? r : root.GetComponent(oc.GetType());
            return root;
        }
        static void Place(GameObject root, Transform parent, bool worldStays, (Vector3 p, Quaternion r)? at)
        {
            if (parent != null) root.tr.SetParent(parent, worldStays);
            if (at != null) { root.tr.position = at.Value.p; root.tr.rotation = at.Value.r; }
        }
        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.name) { tag = src.tag, layer = src.layer, autoAdd = src.autoAdd };
            g.active = src.active;
            map[src] = g; map[src.tr] = g.tr;
            CopyTransform(src.tr, g.tr);
            foreach (var c in src.components)
                if (!(c is Transform) && Object.Alive(c))
                {
                    var n = AddComponent(g, c.GetType(), false);
                    if (c is Behaviour b) ((Behaviour)n).enabled = b.enabled;
                    map[c] = n;
                }
            foreach (var ch in src.tr.children.ToArray())
                CopyTree(ch.go, map).tr.SetParent(g.tr, false);
            return g;
        }
        static void CopyTransform(Transform s, Transform d)
        {
            d.localPosition = s.localPosition; d.localRotation = s.localRotation; d.localScale = s.localScale;
            if (s is RectTransform a && d is RectTransform b)
            { b.anchorMin = a.anchorMin; b.anchorMax = a.anchorMax; b.pivot = a.pivot; b.sizeDelta = a.sizeDelta; }
        }
        // A new object of a serialized type, made without a constructor when it has no parameterless one.
        internal static object New(Type t)
        {
            try { return Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t); }
        }
        internal static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map != null && map.TryGetValue(o, out var m) ? m : o;
                case string _: return v;
                case Array a:
                    var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                    return na;
                case IList l when IsList(v.GetType()):
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var x in l) nl.Add(CopyValue(x, map, depth + 1));
                    return nl;
            }
            var t = v.GetType();
            if (depth < 10 && IsSerializableClass(t))
            {
                var n = New(t);
                foreach (var f in SerializedFields(t)) f.SetValue(n, CopyValue(f.GetValue(v), map, depth + 1));
                return n;
            }
            return v;
        }

        // ---- frame loop ----
        static int mainThreadId = -1;
        internal static bool OnMain => Thread.CurrentThread.ManagedThreadId == mainThreadId;
        internal static readonly ConcurrentQueue<(SendOrPostCallback cb, object state)> queue = new ConcurrentQueue<(SendOrPostCallback, object)>();
        static readonly MainContext context = new MainContext();
        static readonly MainScheduler scheduler = new MainScheduler();
        // Web requests in flight, each with what hands its answer over.
        internal static readonly List<(Task task, Action deliver)> answers = new List<(Task, Action)>();

        public static void RunFrames(int count) { for (int i = 0; i < count; i++) OnMainLoop(Frame); }
        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done()) return true;
                OnMainLoop(Frame);
            }
            return done();
        }
        internal static void OnMainLoop(Action body)
        {
            mainThreadId = Thread.CurrentThread.ManagedThreadId;
            var prev = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                var task = new Task(() => { body(); Drain(); });
                task.RunSynchronously(scheduler);
                if (task.IsFaulted) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(task.Exception.InnerException).Throw();
            }
            finally { SynchronizationContext.SetSynchronizationContext(prev); phase = 0; }
        }

        static void WaitForWeb()
        {
            Task[] pending;
            lock (answers) pending = answers.Select(a => a.task).Where(t => !t.IsCompleted).ToArray();
            // Unity never holds a frame for a web request; here each frame waits up to 10 seconds
            // for those in flight.
            if (pending.Length > 0) Task.WaitAll(pending, TimeSpan.FromSeconds(10));
        }
        static void DeliverAnswers()
        {
            List<(Task task, Action deliver)> ready;
            lock (answers) { ready = answers.Where(a => a.task.IsCompleted).ToList(); answers.RemoveAll(ready.Contains); }
            foreach (var a in ready)
            {
                try { a.deliver(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        static void Frame()
        {
            WaitForWeb();
            Time.frames++;
            double dt = FrameStep;
            // Every frame advances by the fixed FrameStep, real time included, unlike Unity's
            // measured frame time.
            Time.t += dt * Time.timeScale; Time.ut += dt; Time.realtime += dt; Time.level += dt * Time.timeScale;
            phase = 1;
            DeliverAnswers();
            SceneManager.ProcessPending();
            Drain();
            RunStarts();
            // FixedUpdate runs exactly once per frame here; Unity runs it zero or more times per
            // frame to keep a fixed timestep.
            Each("FixedUpdate");
            Coroutines(1);
            Drain();
            RunStarts();
            phase = 2;
            Each("Update");
            Drain();
            RunInvokes();
            phase = 3;
            Coroutines(2);
            Drain();
            RunStarts();
            phase = 4;
            Each("LateUpdate");
            Drain();
            phase = 5;
            Coroutines(5);
            Drain();
            ProcessDestroyQueue();
            Drain();
            Input.tapped = false;
            phase = 0;
        }
        static bool Live(MonoBehaviour mb) => Object.Alive(mb) && mb.awoken && mb.go.activeInHierarchy;
        // The behaviours that have been woken, activated or enabled since the last look: only they can be due their Start.
        internal static readonly List<MonoBehaviour> toStart = new List<MonoBehaviour>();
        static void RunStarts()
        {
            var due = toStart.ToArray();
            toStart.Clear();
            foreach (var mb in due)
                if (!mb.started && Live(mb) && mb.enabled) { mb.started = true; Call(mb, "Start"); }
        }
        static void Each(string name)
        {
            foreach (var mb in behaviours.ToArray())
                if (mb.started && Live(mb) && mb.enabled) Call(mb, name);
        }
        static void Coroutines(int kind)
        {
            foreach (var mb in behaviours.ToArray())
            {
                if (mb.coroutines.Count == 0) continue;
                foreach (var c in mb.coroutines.ToArray())
                    if (Object.Alive(mb) && c.Ready(kind)) c.Step();
            }
        }
        static void RunInvokes()
        {
            foreach (var mb in behaviours.ToArray())
            {
                if (mb.invokes.Count == 0) continue;
                for (int guard = 0; guard < 100 && Object.Alive(mb); guard++)
                {
                    int i = mb.invokes.FindIndex(x => x.at <= Time.t + 1e-6);
                    if (i < 0) break;
                    var inv = mb.invokes[i];
                    if (inv.repeat > 0) mb.invokes[i] = (inv.name, inv.at + inv.repeat, inv.repeat); else mb.invokes.RemoveAt(i);
                    CallByName(mb, inv.name, null);
                }
            }
        }
        internal static void Drain()
        {
            for (int i = 0; i < 100000 && queue.TryDequeue(out var item); i++)
            {
                try { item.cb(item.state); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        sealed class MainContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => queue.Enqueue((d, state));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (OnMain) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    queue.Enqueue((s => { try { d(s); } finally { done.Set(); } }, state));
                    done.Wait();
                }
            }
            public override SynchronizationContext CreateCopy() => this;
        }
        sealed class MainScheduler : TaskScheduler
        {
            protected override void QueueTask(Task task) => queue.Enqueue((_ => TryExecuteTask(task), null));
            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) => OnMain && TryExecuteTask(task);
            protected override IEnumerable<Task> GetScheduledTasks() => Enumerable.Empty<Task>();
        }

        // ---- input ----
        // A player's tap (handed to a button or a pointer handler), delivered inside a frame as Unity's event system does:
        // Input sees it through the frame that follows.
        public static void DeliverInput(Action handler)
        {
            Input.tapped = true;
            OnMainLoop(handler);
        }

        // ---- application events ----
        public static void SetFocus(bool focused) => OnMainLoop(() =>
        {
            Application.isFocused = focused;
            foreach (var mb in behaviours.ToArray()) if (Object.Alive(mb) && mb.awoken) Call(mb, "OnApplicationFocus", focused);
            foreach (var mb in behaviours.ToArray()) if (Object.Alive(mb) && mb.awoken) Call(mb, "OnApplicationPause", !focused);
        });
        public static void Quit() => OnMainLoop(() =>
        {
            foreach (var mb in behaviours.ToArray()) if (Object.Alive(mb) && mb.awoken) Call(mb, "OnApplicationQuit");
        });

        public static void Reset()
        {
            OnMainLoop(() =>
            {
                foreach (var g in gameObjects.ToArray()) if (Object.Alive(g) && g.tr.parentT == null) DestroyNow(g);
            });
            gameObjects.Clear(); behaviours.Clear(); liveAssets.Clear(); destroyQueue.Clear(); pendingAwake.Clear(); buildScenes.Clear(); toStart.Clear();
            scenes.Clear(); sceneOrder.Clear(); prefabs.Clear();
            while (queue.TryDequeue(out _)) { }
            lock (answers) answers.Clear();
            SceneManager.ResetAll();
            Resources.cache.Clear();
            PlayerPrefs.Forget();
            Time.t = Time.ut = Time.realtime = Time.level = 0; Time.frames = 0; Time.timeScale = 1;
            Input.tapped = false;
            phase = 0;
        }
    }
}
