// Stand-in for Zenject's fluent binding chain (Bind<..>().To<..>().From..().As..().NonLazy()): it fills one Binding record.
using System;
using System.Linq;
using UnityEngine;

namespace Zenject
{
    internal enum Source { New, Instance, Factory, NewGameObject, Prefab, PrefabResource, SubContainerPrefabResource }

    internal class Binding
    {
        public Type Concrete, FactoryImpl, FactoryOf;
        public Source Source;
        public object Instance, FactoryObject, Cached;
        public GameObject Prefab;
        public string Path, GameObjectName;
        public Transform Parent;
        public object[] Args = new object[0];
        public bool Single, NonLazy, Made, Busy;
    }

    public class ConcreteBinder
    {
        internal readonly Binding b;
        internal ConcreteBinder(Binding b) { this.b = b; }

        public ConcreteBinder To<TConcrete>() { b.Concrete = typeof(TConcrete); return this; }
        public ConcreteBinder FromNew() { b.Source = Source.New; return this; }
        public ConcreteBinder FromInstance(object instance) { b.Source = Source.Instance; b.Instance = instance; return this; }
        public ConcreteBinder FromFactory<TFactory>() { b.Source = Source.Factory; b.FactoryImpl = typeof(TFactory); return this; }
        public ConcreteBinder FromNewComponentOnNewGameObject() { b.Source = Source.NewGameObject; return this; }
        public ConcreteBinder FromComponentInNewPrefab(GameObject prefab) { b.Source = Source.Prefab; b.Prefab = prefab; return this; }
        public ConcreteBinder FromComponentInNewPrefabResource(string path) { b.Source = Source.PrefabResource; b.Path = path; return this; }
        public ConcreteBinder FromSubContainerResolve() => this;
        public ConcreteBinder ByNewPrefabResource(string path) { b.Source = Source.SubContainerPrefabResource; b.Path = path; return this; }
        public ConcreteBinder UnderTransform(Transform parent) { b.Parent = parent; return this; }
        public ConcreteBinder WithGameObjectName(string name) { b.GameObjectName = name; return this; }
        public ConcreteBinder WithArguments(params object[] args) { b.Args = args; return this; }
        public ConcreteBinder AsSingle() { b.Single = true; return this; }
        /// <summary>
        /// Same as AsSingle in this stub, one instance per binding; Zenject's AsSingle also shares
        /// it across bindings of one concrete type.
        /// </summary>
        public ConcreteBinder AsCached() { b.Single = true; return this; }
        public ConcreteBinder AsTransient() { b.Single = false; return this; }
        public ConcreteBinder NonLazy() { b.NonLazy = true; return this; }

        internal static Type DefaultConcrete(Type[] contracts) =>
            contracts.FirstOrDefault(t => t.IsClass && !t.IsAbstract) ?? contracts[0];
    }
}
