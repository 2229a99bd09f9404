// Stand-in for Zenject's installers, factories, [Inject] and ZenjectException: what the game's installers call.
using System;
using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// Unlike Zenject's, this has no Id or Optional, and parameters cannot be marked.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
    public class InjectAttribute : Attribute { }

    public class ZenjectException : Exception { public ZenjectException(string m) : base(m) { } }

    public abstract class InstallerBase
    {
        internal DiContainer container;
        protected DiContainer Container => container;
        public abstract void InstallBindings();
    }

    public abstract class Installer<TDerived> : InstallerBase where TDerived : Installer<TDerived>
    {
        public static void Install(DiContainer container)
        {
            var i = container.Instantiate<TDerived>();
            i.container = container;
            i.InstallBindings();
        }
    }

    public abstract class MonoInstaller : MonoBehaviour
    {
        internal DiContainer container;
        protected DiContainer Container => container;
        public virtual void InstallBindings() { }
    }

    public interface IFactory<T> { T Create(); }

    public abstract class FactoryBase { internal Func<object> make; }

    public class Factory<T> : FactoryBase, IFactory<T>
    {
        public virtual T Create() => (T)make();
    }
}
