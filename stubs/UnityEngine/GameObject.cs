// Stand-in for Unity's GameObject (UnityEngine): components, activeness, tag/layer, scene, Find.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform tr;
        internal bool active = true, isAsset, autoAdd;
        internal SceneData sceneData;
        internal Action<GameObject> prefabBuild;
        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, Type.EmptyTypes) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            // Every object gets a RectTransform here, while Unity gives a new GameObject a plain
            // Transform.
            tr = new RectTransform();
            tr.go = this;
            this.components.Add(tr);
            sceneData = Engine.CreationScene();
            sceneData.roots.Add(tr);
            Engine.Register(this);
            foreach (var t in components) AddComponent(t);
        }

        public Transform transform => tr;
        public GameObject gameObject => this;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public Scene scene => new Scene(sceneData);
        public bool activeSelf => active;
        public bool activeInHierarchy => Alive(this) && active && !isAsset && (tr.parent == null || tr.parent.gameObject.activeInHierarchy);
        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            if (active == value || destroyed) return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy) Engine.ActivationChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type) => Engine.AddComponent(this, type, true);

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (Alive(c) && type.IsInstanceOfType(c)) return c;
            // With autoAdd set, a missing component is created and returned, while Unity's
            // GetComponent returns null instead.
            if (autoAdd && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
            {
                // Awake waits until the component and those its placeholders made are injected, as in a prefab.
                Engine.BeginBuild(sceneData);
                int mark = Engine.pendingAwake.Count;
                var c = AddComponent(type);
                try { foreach (var n in Engine.pendingAwake.Skip(mark).Cast<Component>().Prepend(c).Distinct().ToList()) Engine.RaiseAutoAdded(n); }
                finally { Engine.EndBuild(); }
                return c;
            }
            return null;
        }
        public Component GetComponent(string type) => components.FirstOrDefault(c => Alive(c) && c.GetType().Name == type);
        public T[] GetComponents<T>() => components.Where(c => Alive(c) && c is T).Cast<T>().ToArray();
        public Component[] GetComponents(Type type) => components.Where(c => Alive(c) && type.IsInstanceOfType(c)).ToArray();

        internal IEnumerable<GameObject> Subtree(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) yield break;
            yield return this;
            foreach (var c in tr.children.ToArray())
                foreach (var g in c.gameObject.Subtree(includeInactive)) yield return g;
        }
        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        public Component GetComponentInChildren(Type type) => GetComponentInChildren(type, false);
        public Component GetComponentInChildren(Type type, bool includeInactive) =>
            GetComponentsInChildren(type, includeInactive).FirstOrDefault() ?? (autoAdd && (includeInactive || activeInHierarchy) ? GetComponent(type) : null);
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) =>
            Subtree(includeInactive).SelectMany(g => g.GetComponents(type)).ToArray();
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(includeInactive)); }
        public void GetComponentsInChildren<T>(List<T> results) => GetComponentsInChildren(false, results);

        IEnumerable<GameObject> Ancestry(bool includeInactive)
        {
            for (var t = tr; t != null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy) yield return t.gameObject;
        }
        public T GetComponentInParent<T>() => GetComponentsInParent<T>(false).FirstOrDefault();
        public T GetComponentInParent<T>(bool includeInactive) => GetComponentsInParent<T>(includeInactive).FirstOrDefault();
        public Component GetComponentInParent(Type type) => GetComponentsInParent(type, false).FirstOrDefault();
        public T[] GetComponentsInParent<T>() => GetComponentsInParent<T>(false);
        public T[] GetComponentsInParent<T>(bool includeInactive) => GetComponentsInParent(typeof(T), includeInactive).Cast<T>().ToArray();
        public Component[] GetComponentsInParent(Type type, bool includeInactive = false) =>
            Ancestry(includeInactive).SelectMany(g => g.GetComponents(type)).ToArray();


        public static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                var parts = name.Trim('/').Split('/');
                foreach (var root in Engine.LiveGameObjects().Where(g => g.activeInHierarchy && g.tr.parent == null && g.name == parts[0]))
                {
                    var t = parts.Length == 1 ? root.tr : root.tr.Find(string.Join("/", parts.Skip(1)));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            return Engine.LiveGameObjects().FirstOrDefault(g => g.activeInHierarchy && g.name == name);
        }
        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
        /// <summary>
        /// An undefined tag just finds no match here, while Unity throws a UnityException for tags
        /// not in the Tag Manager.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => Engine.LiveGameObjects().FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.LiveGameObjects().Where(g => g.activeInHierarchy && g.tag == tag).ToArray();
    }
}
