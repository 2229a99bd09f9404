// Stand-in for Zenject's DiContainer: a small reflection container (bindings, resolve, instantiate, inject, prefabs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Zenject
{
    public class DiContainer
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        readonly DiContainer parent;
        readonly Dictionary<Type, List<Binding>> map = new Dictionary<Type, List<Binding>>();
        readonly List<Binding> bindings = new List<Binding>();
        readonly List<object> queue = new List<object>();
        readonly HashSet<object> pending = new HashSet<object>(ReferenceEqualityComparer.Instance);
        internal Transform DefaultParent;

        public DiContainer() { }
        public DiContainer(DiContainer parent) { this.parent = parent; DefaultParent = parent?.DefaultParent; }
        public DiContainer CreateSubContainer() => new DiContainer(this);

        public ConcreteBinder Bind<T>() => Bind(typeof(T));
        public ConcreteBinder Bind<T1, T2>() => Bind(typeof(T1), typeof(T2));
        public ConcreteBinder Bind<T1, T2, T3>() => Bind(typeof(T1), typeof(T2), typeof(T3));
        public ConcreteBinder BindInterfacesAndSelfTo<T>() => Bind(typeof(T).GetInterfaces().Append(typeof(T)).ToArray()).To<T>();
        public ConcreteBinder BindInstance<T>(T instance) => Bind<T>().FromInstance(instance);

        public ConcreteBinder Bind(params Type[] contracts)
        {
            var b = new Binding { Concrete = ConcreteBinder.DefaultConcrete(contracts) };
            bindings.Add(b);
            foreach (var t in contracts)
            {
                if (!map.TryGetValue(t, out var l)) map[t] = l = new List<Binding>();
                l.Add(b);
            }
            return new ConcreteBinder(b);
        }

        public ConcreteBinder BindFactory<T, TFactory>() where TFactory : Factory<T>
        {
            var binder = Bind(typeof(TFactory)).AsCached();
            binder.b.Concrete = typeof(T);
            binder.b.FactoryOf = typeof(TFactory);
            return binder;
        }

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public object Resolve(Type t)
        {
            if (t == typeof(DiContainer)) return this;
            for (var c = this; c != null; c = c.parent)
                if (c.map.TryGetValue(t, out var l))
                {
                    if (l.Count > 1) throw new ZenjectException($"Found multiple matches when only one was expected for type '{t}'");
                    return c.Get(l[0]);
                }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return ResolveAll(t.GetGenericArguments()[0]);
            throw new ZenjectException($"Unable to resolve '{t}'");
        }

        public IList ResolveAll(Type t)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
            for (var c = this; c != null; c = c.parent)
                if (c.map.TryGetValue(t, out var l))
                    foreach (var b in l.ToList()) list.Add(c.Get(b));
            return list;
        }

        internal object Get(Binding b)
        {
            if (b.Made) return b.Cached;
            // An instance is handed out at once, injected on its first resolve (a circle through it meets it uninjected).
            if (b.Source == Source.Instance && b.FactoryOf == null) { InjectQueued(b.Instance); return b.Instance; }
            if (b.Busy) throw new ZenjectException($"Circular dependency while resolving '{b.Concrete}'");
            b.Busy = true;
            try
            {
                object r;
                if (b.FactoryOf != null)
                {
                    var f = (FactoryBase)Instantiate(b.FactoryOf, b.Args, null);
                    f.make = () => Create(b);
                    r = f;
                }
                else r = Create(b);
                if (b.Single) { b.Cached = r; b.Made = true; }
                return r;
            }
            finally { b.Busy = false; }
        }

        object Create(Binding b)
        {
            Action<object> early = o => { if (b.Single && b.FactoryOf == null) { b.Cached = o; b.Made = true; } };
            switch (b.Source)
            {
                case Source.Instance:
                    InjectQueued(b.Instance);
                    return b.Instance;
                case Source.Factory:
                    if (b.FactoryObject == null) b.FactoryObject = Instantiate(b.FactoryImpl, b.Args, null);
                    return b.FactoryImpl.GetMethod("Create", Type.EmptyTypes).Invoke(b.FactoryObject, null);
                case Source.NewGameObject:
                {
                    var go = new GameObject(b.GameObjectName ?? b.Concrete.Name);
                    go.SetActive(false);
                    Place(go, b.Parent);
                    var c = go.AddComponent(b.Concrete);
                    early(c);
                    InjectGameObject(go);
                    go.SetActive(true);
                    return c;
                }
                case Source.Prefab:
                case Source.PrefabResource:
                {
                    var go = Spawn(b.Prefab != null ? b.Prefab : Resources.Load<GameObject>(b.Path), b.Parent, b.GameObjectName, out var hidden);
                    var c = go.GetComponentInChildren(b.Concrete, true);
                    if (c == null) c = go.AddComponent(b.Concrete);
                    early(c);
                    Wake(go, hidden);
                    return c;
                }
                case Source.SubContainerPrefabResource:
                {
                    var go = Spawn(Resources.Load<GameObject>(b.Path), b.Parent, b.GameObjectName, out var hidden);
                    Wake(go, hidden);
                    var ctx = go.GetComponent<GameObjectContext>();
                    if (ctx == null) ctx = go.AddComponent<GameObjectContext>();
                    ctx.Construct(this);
                    return ctx.Container.Resolve(b.Concrete);
                }
                default:
                    return Instantiate(b.Concrete, b.Args, early);
            }
        }

        public T Instantiate<T>(params object[] extraArgs) => (T)Instantiate(typeof(T), extraArgs, null);

        object Instantiate(Type t, object[] extraArgs, Action<object> early)
        {
            var ctors = t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var ctor = ctors.FirstOrDefault(c => c.IsDefined(typeof(InjectAttribute)))
                ?? ctors.Where(c => c.IsPublic).OrderByDescending(c => c.GetParameters().Length).FirstOrDefault()
                ?? ctors.OrderBy(c => c.GetParameters().Length).FirstOrDefault();
            var rest = new List<object>(extraArgs ?? new object[0]);
            object o;
            if (ctor == null)
            {
                if (!t.IsValueType) throw new ZenjectException($"Unable to instantiate '{t}': no constructor");
                o = Activator.CreateInstance(t);
            }
            else o = ctor.Invoke(ctor.GetParameters().Select(p => Arg(p.ParameterType, rest)).ToArray());
            early?.Invoke(o);
            Inject(o, rest);
            return o;
        }

        object Arg(Type t, List<object> rest)
        {
            var i = rest.FindIndex(a => a != null && t.IsInstanceOfType(a));
            if (i < 0) return Resolve(t);
            var r = rest[i];
            rest.RemoveAt(i);
            return r;
        }

        public void Inject(object o) => Inject(o, new List<object>());

        void Inject(object o, List<object> rest)
        {
            pending.Remove(o);
            var chain = new List<Type>();
            for (var t = o.GetType(); t != null && t != typeof(object); t = t.BaseType) chain.Insert(0, t);
            foreach (var t in chain)
            {
                foreach (var f in t.GetFields(Members).Where(f => f.IsDefined(typeof(InjectAttribute))))
                    f.SetValue(o, Arg(f.FieldType, rest));
                foreach (var p in t.GetProperties(Members).Where(p => p.IsDefined(typeof(InjectAttribute))))
                    p.SetValue(o, Arg(p.PropertyType, rest));
            }
            var seen = new HashSet<MethodInfo>();
            foreach (var t in chain)
                foreach (var m in t.GetMethods(Members).Where(m => m.IsDefined(typeof(InjectAttribute))))
                    if (seen.Add(m.GetBaseDefinition()))
                        m.Invoke(o, m.GetParameters().Select(p => Arg(p.ParameterType, rest)).ToArray());
        }

        public void QueueForInject(object o)
        {
            if (pending.Add(o)) queue.Add(o);
        }

        void InjectQueued(object o)
        {
            if (o != null && pending.Contains(o)) Inject(o);
        }

        internal void ResolveRoots()
        {
            foreach (var b in bindings.Where(b => b.NonLazy).ToList()) Get(b);
            for (var i = 0; i < queue.Count; i++) InjectQueued(queue[i]);
            queue.Clear();
        }

        public GameObject InstantiatePrefab(GameObject prefab) => InstantiatePrefab(prefab, null);

        public GameObject InstantiatePrefab(GameObject prefab, Transform parentTransform)
        {
            var go = Spawn(prefab, parentTransform, null, out var hidden);
            Wake(go, hidden);
            return go;
        }

        public GameObject InstantiatePrefab(GameObject prefab, Vector3 position, Quaternion rotation, Transform parentTransform)
        {
            var go = Spawn(prefab, parentTransform, null, out var hidden);
            go.transform.position = position;
            go.transform.rotation = rotation;
            Wake(go, hidden);
            return go;
        }

        // The prefab is turned off for the copy, so the clone is injected before its Awake, then turned on.
        GameObject Spawn(GameObject prefab, Transform parentTransform, string name, out bool hidden)
        {
            var p = parentTransform != null ? parentTransform : DefaultParent;
            hidden = prefab.activeSelf && !prefab.activeInHierarchy;
            if (hidden) prefab.SetActive(false);
            var go = p != null ? Object.Instantiate(prefab, p) : Object.Instantiate(prefab);
            if (hidden) prefab.SetActive(true);
            if (name != null) go.name = name;
            return go;
        }

        void Wake(GameObject go, bool hidden)
        {
            InjectGameObject(go);
            if (hidden) go.SetActive(true);
        }

        void Place(GameObject go, Transform parentTransform)
        {
            var p = parentTransform != null ? parentTransform : DefaultParent;
            if (p != null) go.transform.SetParent(p, false);
        }

        public void InjectGameObject(GameObject go)
        {
            foreach (var c in Injectables(go, null)) Inject(c);
        }

        internal static List<MonoBehaviour> Injectables(GameObject go, Context self)
        {
            var r = new List<MonoBehaviour>();
            Collect(go, self, r);
            return r;
        }

        static void Collect(GameObject go, Context self, List<MonoBehaviour> into)
        {
            var comps = go.GetComponents<MonoBehaviour>();
            var ctx = comps.OfType<GameObjectContext>().FirstOrDefault();
            if (ctx != null && ctx != self) { into.Add(ctx); return; }
            into.AddRange(comps.Where(c => c != self));
            for (var i = 0; i < go.transform.childCount; i++) Collect(go.transform.GetChild(i).gameObject, self, into);
        }
    }
}
