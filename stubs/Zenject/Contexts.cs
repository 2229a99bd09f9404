// Stand-in for Zenject's contexts: ProjectContext (Resources/ProjectContext), SceneContext and GameObjectContext.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Zenject
{
    public abstract class Context : MonoBehaviour
    {
        public DiContainer Container { get; private set; }

        protected bool Installed => Container != null;
        bool ready;

        // A component a placeholder adds on demand stood in the scene or prefab: the context above it (or its scene's) injects it.
        static Context() => Engine.AutoAdded += c =>
        {
            var ctx = c.gameObject.GetComponentInParent<Context>(true) ?? c.gameObject.scene.GetRootGameObjects().SelectMany(g => g.GetComponents<SceneContext>()).FirstOrDefault();
            if (ctx != null && ctx.ready && !(c is Context)) ctx.Container.Inject(c);
        };

        protected void Install(DiContainer container, IEnumerable<GameObject> roots)
        {
            Container = container;
            container.DefaultParent = transform;
            // Only MonoInstallers on this GameObject run, found by GetComponents; Zenject runs the
            // installers listed on the context instead.
            foreach (var i in GetComponents<MonoInstaller>())
            {
                i.container = container;
                i.InstallBindings();
            }
            foreach (var root in roots)
                foreach (var c in DiContainer.Injectables(root, this)) container.QueueForInject(c);
            container.ResolveRoots();
            ready = true;
        }
    }

    public class ProjectContext : Context
    {
        static ProjectContext instance;

        public static ProjectContext Instance
        {
            get
            {
                if (instance == null)
                {
                    var prefab = Resources.Load<GameObject>("ProjectContext");
                    var go = prefab != null ? Instantiate(prefab) : new GameObject("ProjectContext");
                    var ctx = go.GetComponent<ProjectContext>();
                    if (ctx == null) ctx = go.AddComponent<ProjectContext>();
                    DontDestroyOnLoad(go);
                    instance = ctx;
                }
                instance.EnsureInstalled();
                return instance;
            }
        }

        void Awake()
        {
            if (instance == null) instance = this;
            if (instance == this) EnsureInstalled();
        }

        void EnsureInstalled()
        {
            if (!Installed) Install(new DiContainer(), new[] { gameObject });
        }
    }

    public class SceneContext : Context
    {
        void Awake()
        {
            if (!Installed) Install(ProjectContext.Instance.Container.CreateSubContainer(), gameObject.scene.GetRootGameObjects());
        }
    }

    public class GameObjectContext : Context
    {
        [Inject]
        public void Construct(DiContainer parentContainer)
        {
            if (!Installed) Install(parentContainer.CreateSubContainer(), new[] { gameObject });
        }
    }
}
